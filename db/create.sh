#!/usr/bin/env bash
# Starts PostgreSQL on 127.0.0.1 and builds database $1 (default galsalor) from
# stubs/SqlServer/compat.sql, db/schema.sql and db/seed.sql.
# With --fresh an existing database of that name is dropped first; without it an existing one is kept.
set -euo pipefail
cd "$(dirname "$0")/.."
db="${1:-galsalor}"
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main .* online" || pg_ctlcluster "$ver" main start || pg_lsclusters -h | grep -q "^$ver main .* online"
export PGOPTIONS="-c client_min_messages=warning"
psql_() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_ "-c \"alter user postgres password 'postgres'\"" > /dev/null
if [ "${2:-}" = "--fresh" ]; then psql_ "-c 'drop database if exists $db'"; fi
if ! psql_ "-tAc \"select 1 from pg_database where datname='$db'\"" | grep -q 1; then
  psql_ "-c 'create database $db'"
  for f in stubs/SqlServer/compat.sql db/schema.sql db/seed.sql; do
    su postgres -c "PGOPTIONS=\"$PGOPTIONS\" psql -v ON_ERROR_STOP=1 -q -d $db -f $PWD/$f" > /dev/null
  done
fi
