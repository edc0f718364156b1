#!/usr/bin/env bash
# Installs the Debian packages the project needs when they are missing, then
#   ./run.sh test    builds and runs the tests under Xvfb
#   ./run.sh start   builds and starts the program (on this display; under xvfb-run for a headless try)
# Both start the licence server stand-in (stubs/licencas) when it is not running.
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
stubs/licencas/start.sh
case "$1" in
  test) xvfb-run -a dotnet test tests/tests.csproj ;;
  start) dotnet build NORVEVEX.csproj -v q -nologo && mono bin/Debug/net48/NORVEVEX.exe ;;
  *) echo "usage: ./run.sh test|start" >&2; exit 2 ;;
esac
