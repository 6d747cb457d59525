#!/bin/sh
# Creates the Jalrevio role and database on this machine's PostgreSQL 15 and loads the schema, functions and seed rows.
set -e
DB_NAME=${DB_NAME:-jalrevio}
DB_USER=${DB_USER:-jalrevio}
DB_PASSWORD=${DB_PASSWORD:-jalrevio}
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(dirname "$HERE")

if command -v pg_lsclusters >/dev/null 2>&1 && pg_lsclusters -h 2>/dev/null | grep -q '^15 \+main .*down'; then
  pg_ctlcluster 15 main start
fi

psql_admin() {
  if [ "$(id -un)" = postgres ]; then psql -X -q -v ON_ERROR_STOP=1 "$@"; else su postgres -c "psql -X -q -v ON_ERROR_STOP=1 $*"; fi
}

TMP=$(mktemp -d)
chmod 755 "$TMP"
trap 'rm -rf "$TMP"' EXIT
cat > "$TMP/create.sql" <<EOF
SET client_min_messages = warning;
SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = '$DB_NAME' AND pid <> pg_backend_pid();
DROP DATABASE IF EXISTS $DB_NAME;
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$DB_USER') THEN CREATE ROLE $DB_USER LOGIN; END IF;
END \$\$;
ALTER ROLE $DB_USER LOGIN PASSWORD '$DB_PASSWORD';
CREATE DATABASE $DB_NAME OWNER $DB_USER ENCODING 'UTF8' TEMPLATE template0;
ALTER DATABASE $DB_NAME SET search_path = dbo, public;
EOF
cat > "$TMP/grant.sql" <<EOF
GRANT ALL ON SCHEMA dbo, public TO $DB_USER;
GRANT ALL ON ALL TABLES IN SCHEMA dbo, public TO $DB_USER;
GRANT ALL ON ALL SEQUENCES IN SCHEMA dbo, public TO $DB_USER;
GRANT ALL ON ALL FUNCTIONS IN SCHEMA dbo, public TO $DB_USER;
EOF

FILES=""
for f in "$ROOT"/stubs/OleDb/*.sql; do
  [ -f "$f" ] && cp "$f" "$TMP/00_$(basename "$f")" && FILES="$FILES -f $TMP/00_$(basename "$f")"
done
for f in schema functions seed; do
  cp "$HERE/$f.sql" "$TMP/$f.sql"
  FILES="$FILES -f $TMP/$f.sql"
done
chmod 644 "$TMP"/*.sql

psql_admin -d postgres -f "$TMP/create.sql" >/dev/null
psql_admin -d "$DB_NAME" $FILES -f "$TMP/grant.sql" >/dev/null
echo "database $DB_NAME loaded (role $DB_USER)"
