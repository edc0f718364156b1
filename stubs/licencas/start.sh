#!/usr/bin/env bash
# Stand-in for the licence server: starts Debian's PostgreSQL on 127.0.0.1 when it is not running,
# and loads schema.sql (no licence in it) when the database licencas is missing.
set -e
here=$(dirname "$(readlink -f "$0")")
if ! pg_isready -q -h 127.0.0.1; then
  read -r version cluster _ < <(pg_lsclusters -h | head -n 1)
  pg_ctlcluster "$version" "$cluster" start
  until pg_isready -q -h 127.0.0.1; do sleep 1; done
fi
if [ -z "$(runuser -u postgres -- psql -tAc "select 1 from pg_database where datname = 'licencas'")" ]; then
  runuser -u postgres -- createdb licencas
  runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -d licencas < "$here/schema.sql"
fi
