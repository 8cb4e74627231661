#!/bin/bash
# Builds and starts the site on http://localhost:8080/ with the database $DB (default DBPRO.db).
cd "$(dirname "$0")"
dotnet build src -o src/bin && npm install --prefix src || exit 1
DB=${DB:-DBPRO.db}
[ -f "$DB" ] || sqlite3 "$DB" < src/DBPRO.sql
python3 stubs/sqlserver.py "$DB" &
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -e stderr -g 'daemon off;'
