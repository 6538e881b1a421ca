#!/bin/bash
# Builds the site, creates the database if it is missing, and serves http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src
mkdir -p run src/ExcelFile
[ -f src/App_Data/auction.db ] || sqlite3 src/App_Data/auction.db < src/App_Data/schema.sql
http_proxy=http://127.0.0.1:8081 fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf
