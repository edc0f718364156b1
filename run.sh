#!/usr/bin/env bash
# Installs the Debian packages the project needs when they are missing, then
#   ./run.sh test    builds and runs the tests under Xvfb
set -e
cd "$(dirname "$0")"
missing=""
for p in mono-complete xvfb xauth libgdiplus ghostscript postgresql xdg-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi
case "$1" in
  test) xvfb-run -a dotnet test tests/tests.csproj ;;
  *) echo "usage: ./run.sh test" >&2; exit 2 ;;
esac
