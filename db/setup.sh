#!/usr/bin/env bash
# Starts PostgreSQL when it is down, makes the mt0531 role and database, and loads db/MT0531.sql.
# Safe to run again. Needs root (or the postgres user) on a Debian machine.
set -euo pipefail
cd "$(dirname "$0")"
as_pg() { if [ "$(id -un)" = postgres ]; then "$@"; else su postgres -c "$(printf '%q ' "$@")"; fi; }

if ! pg_lsclusters -h | grep -q online; then
  pg_lsclusters -h | awk '{print $1, $2}' | head -n 1 | { read -r ver name; pg_ctlcluster "$ver" "$name" start; }
fi
for i in $(seq 1 30); do pg_isready -q -h localhost && break; sleep 1; done

as_pg psql -q -v ON_ERROR_STOP=1 -c "DO \$\$BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'mt0531') THEN
    CREATE ROLE mt0531 LOGIN PASSWORD 'mt0531'; END IF; END\$\$;"
as_pg psql -q -tAc "SELECT 1 FROM pg_database WHERE datname = 'mt0531'" | grep -q 1 \
  || as_pg createdb -O mt0531 mt0531
PGPASSWORD=mt0531 psql -q -v ON_ERROR_STOP=1 -h localhost -U mt0531 -d mt0531 -f MT0531.sql
