#!/bin/bash
# Creates the program's databases on the local PostgreSQL: the role the program logs in with,
# the system database and one year database, each from the SQL files of db/sys and db/year.
#   bash db/setup.sh [system-db] [year-db]      (defaults IFSSYS and IFS2017)
# Run as root or as the postgres user. The role is garmero, password garmero.
set -e
here=$(cd "$(dirname "$0")" && pwd)
sysdb=${1:-IFSSYS}
yeardb=${2:-IFS2017}
as_pg() { if [ "$(id -un)" = postgres ]; then "$@"; else su postgres -c "$(printf '%q ' "$@")"; fi; }
as_pg psql -q -v ON_ERROR_STOP=1 -d postgres -c "DO \$\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'garmero') THEN CREATE ROLE garmero LOGIN SUPERUSER PASSWORD 'garmero'; END IF; END\$\$;"
for db in "$sysdb" "$yeardb"; do
    as_pg psql -q -v ON_ERROR_STOP=1 -d postgres -c "DROP DATABASE IF EXISTS \"$db\";" -c "CREATE DATABASE \"$db\" OWNER garmero ENCODING 'UTF8' TEMPLATE template0;"
done
for f in "$here"/sys/*.sql; do
    PGPASSWORD=garmero psql -h localhost -U garmero -q -v ON_ERROR_STOP=1 -v yeardb="$yeardb" -d "$sysdb" -f "$f"
done
for f in "$here"/year/*.sql; do
    PGPASSWORD=garmero psql -h localhost -U garmero -q -v ON_ERROR_STOP=1 -d "$yeardb" -f "$f"
done
echo "created $sysdb and $yeardb"
