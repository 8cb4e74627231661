#!/bin/bash
# Starts the site on 31 rows and checks both pages.
cd "$(dirname "$0")"
export DB=$(mktemp -u).db
sqlite3 $DB < src/DBPRO.sql
for i in {1..31}; do echo "INSERT INTO transInfo VALUES ($i,'C$i','T$i''s',$i.5);"; done | sqlite3 $DB
set -m
./start.sh &> /dev/null &
trap "kill -- -$!; rm $DB" EXIT
set +m
passed=0 failed=0
check() { if eval "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi; }
for i in {1..90}; do page=$(curl -sf localhost:8080/Default.aspx) && break; sleep 2; done
check "first row charted" '[[ $page == *"label=\"T1&#39;s\" value=\"C1\""*"value=\"1.5\""*"value=\"1\""* ]]'
check "TOP 30" '[ $(grep -o "label=" <<< "$page" | wc -l) = 30 ]'
check "chart package served" 'curl -sf localhost:8080/node_modules/fusioncharts/fusioncharts.js > /dev/null'
check "tiao nests Default" 'curl -sf localhost:8080/tiao.aspx | grep -q "<iframe src=\"Default.aspx\""'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
