#!/bin/bash
# Builds the site, starts it on a fresh database as run.sh does, runs the tests, stops what it started.
cd "$(dirname "$0")"
mkdir -p run
rm -f src/App_Data/auction.db*
setsid ./run.sh > run/site.log 2>&1 &
for i in $(seq 120); do curl -sf -o /dev/null http://127.0.0.1:8080/userLogin && break; sleep 1; done
dotnet test tests
status=$?
kill -- -$!
exit $status
