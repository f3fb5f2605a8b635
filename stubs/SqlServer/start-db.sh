#!/usr/bin/env bash
# Stands in for the SQL Server instance that holds ZenvezaDb: starts Debian's PostgreSQL
# (apt package postgresql), makes the role and database if missing, and loads a clean schema
# dbo (SqlServerFunctions.sql, then 001_ZenvezaBase/Database/ZenvezaDb.sql, then the Forge's
# catalog view VwForgeTables.sql). Run as root; reruns
# give a clean database. The "ZenvezaDb" connection string points here:
#   Host=127.0.0.1;Port=5432;Database=zenveza;Username=zenveza;Password=zenveza
set -euo pipefail

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"
db_name="${ZENVEZA_DB_NAME:-zenveza}"
db_user="${ZENVEZA_DB_USER:-zenveza}"
db_pass="${ZENVEZA_DB_PASSWORD:-zenveza}"

as_postgres() { runuser -u postgres -- "$@" </dev/null; }

version="$(ls /usr/lib/postgresql | sort -V | tail -n 1)"
if [ -z "$version" ]; then
    echo "start-db.sh: PostgreSQL is not installed (apt-get install -y postgresql)" >&2
    exit 1
fi

if ! pg_lsclusters -h | awk -v v="$version" '$1 == v && $2 == "main" { found = 1 } END { exit !found }'; then
    pg_createcluster "$version" main
fi
port="$(pg_lsclusters -h | awk -v v="$version" '$1 == v && $2 == "main" { print $3 }')"

if ! pg_ctlcluster "$version" main status >/dev/null 2>&1; then
    pg_ctlcluster --skip-systemctl-redirect "$version" main start
fi

for _ in $(seq 1 60); do
    pg_isready -q -h 127.0.0.1 -p "$port" && break
    sleep 1
done
pg_isready -h 127.0.0.1 -p "$port"

psql_admin() { as_postgres psql -X -q -v ON_ERROR_STOP=1 -p "$port" "$@"; }

if [ "$(psql_admin -tAc "SELECT 1 FROM pg_roles WHERE rolname = '$db_user'")" != "1" ]; then
    psql_admin -c "CREATE ROLE \"$db_user\" LOGIN PASSWORD '$db_pass'"
else
    psql_admin -c "ALTER ROLE \"$db_user\" LOGIN PASSWORD '$db_pass'"
fi
if [ "$(psql_admin -tAc "SELECT 1 FROM pg_database WHERE datname = '$db_name'")" != "1" ]; then
    psql_admin -c "CREATE DATABASE \"$db_name\" OWNER \"$db_user\""
fi

# Loaded as the application's role over TCP, as the program connects, so the objects are its own.
PGPASSWORD="$db_pass" psql -X -q -w -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U "$db_user" -d "$db_name" \
    -c "SET client_min_messages = warning" \
    -c "DROP SCHEMA IF EXISTS dbo CASCADE" \
    -f "$here/SqlServerFunctions.sql" \
    -f "$root/001_ZenvezaBase/Database/ZenvezaDb.sql" \
    -f "$root/001_ZenvezaBase/Database/ZenvezaData.sql" \
    -f "$here/VwForgeTables.sql" </dev/null

echo "start-db.sh: PostgreSQL $version on 127.0.0.1:$port, database $db_name loaded"
