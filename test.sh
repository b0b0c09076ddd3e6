#!/usr/bin/env bash
# Builds everything, starts the site on a fresh database (start.sh, data in var/test) and runs the
# HTTP tests in tests/ against it; prints "N passed, N failed" last.
set -uo pipefail
cd "$(dirname "$0")"
if ! /usr/bin/python3 -c "import pytest, requests" 2>/dev/null || ! command -v curl >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq python3-pytest python3-requests curl >/dev/null
fi
bash build.sh || exit 1
export DATA=var/test PORT=${PORT:-8080}
rm -rf "$DATA"; mkdir -p "$DATA"
NO_BUILD=1 setsid bash start.sh > "$DATA/start.log" 2>&1 &
starter=$!
for _ in $(seq 300); do  # start.sh may first install Mono
  curl -s -o /dev/null "http://127.0.0.1:$PORT/error.aspx" && break
  sleep 2
done
SITE_URL="http://127.0.0.1:$PORT" MAIL_LOG="$DATA/mail.log" /usr/bin/python3 -m pytest -q -p no:cacheprovider tests | tee "$DATA/pytest.log"
status=${PIPESTATUS[0]}
kill -- -"$starter" 2>/dev/null
passed=$(tail -1 "$DATA/pytest.log" | grep -oE "[0-9]+ passed" | grep -oE "[0-9]+"); failed=$(tail -1 "$DATA/pytest.log" | grep -oE "[0-9]+ (failed|errors?)" | awk '{s+=$1} END {print s+0}')
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
