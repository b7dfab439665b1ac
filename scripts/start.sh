#!/usr/bin/env bash
# Starts the access-control server stand-in on a free port of 127.0.0.1, runs the host example
# against it, and stops the server when the host exits. Builds first if needed.
# Usage: scripts/start.sh [USERNAME [PASSWORD [SITE_NAME]]]
set -euo pipefail
cd "$(dirname "$0")/.."
if [ ! -f example/Host/bin/Debug/net48/Host.exe ] || [ ! -f stubs/qsr/libqsr.so ] || [ ! -x .mono32/usr/bin/mono-sgen ]; then
  bash scripts/build.sh >&2
fi
. scripts/env.sh
user=${1:-operator} password=${2:-secret} site=${3:-Main site}

log=$(mktemp)
mono stubs/SmsXmlServer/bin/Debug/net48/SmsXmlServer.exe 0 "$user" "$password" > "$log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true; rm -f "$log"' EXIT
for _ in $(seq 100); do grep -q '^Listening on' "$log" && break; sleep 0.1; done
url=$(sed -n 's/^Listening on //p' "$log")
[ -n "$url" ] || { cat "$log" >&2; exit 1; }
address=$(echo "$url" | sed -E 's|http://([^/]+)/.*|\1|')
echo "Server stand-in: $url" >&2
echo "Add an alarm: bash stubs/SmsXmlServer/add-alarm.sh $url $user $password ALARM_ID WHAT WHERE" >&2
mono32 example/Host/bin/Debug/net48/Host.exe "$address" "$user" "$password" "$site"
