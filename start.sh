#!/usr/bin/env bash
# Starts the whole site on this machine: the SQL Server stand-in (stubs/SqlServer, data in
# $DATA/dingcan.sqlite, made from db/schema.sql and db/seed.sql when new), an SMTP server
# (python3-aiosmtpd, mail kept in $DATA/mail.log) and the web host (stubs/WebHost) serving site/.
# Installs and builds what is missing first. Ctrl-C stops all three.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}; DATA=${DATA:-var}
if ! command -v mono >/dev/null || ! /usr/bin/python3 -c "import aiosmtpd" 2>/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete python3-aiosmtpd >/dev/null
fi
[ -n "${NO_BUILD:-}" ] || bash build.sh
mkdir -p "$DATA"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
dotnet stubs/SqlServer/bin/SqlServer.dll --port 1433 --data "$DATA/dingcan.sqlite" \
  --init db/schema.sql --init db/seed.sql > "$DATA/sqlserver.log" 2>&1 &
[ -n "${NO_SMTP:-}" ] || /usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:2525 > "$DATA/mail.log" 2>&1 &
MONO_IOMAP=all mono site/bin/WebHost.exe "$PORT" site > "$DATA/web.log" 2>&1 &
echo "customer home: http://127.0.0.1:$PORT/index.aspx   admin: http://127.0.0.1:$PORT/admin/login.aspx?type=1"
wait
