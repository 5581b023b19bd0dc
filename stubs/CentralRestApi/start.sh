#!/usr/bin/env bash
# Starts the central REST server stand-in (stubs/CentralRestApi) on http://127.0.0.1:PORT/ (18091 when not given) over
# the main server's company database CONNECTION (welvevik1 on the SQL Server stand-in when not given), built into its own
# folder and run under Mono; one started before by this script is stopped first. Its log is /var/opt/centralrestapi/log.
set -euo pipefail
cd "$(dirname "$0")"
dir=/var/opt/centralrestapi
mkdir -p "$dir"
if [ -f "$dir/pid" ]; then kill "$(cat "$dir/pid")" 2>/dev/null || true; rm -f "$dir/pid"; sleep 1; fi
dotnet build CentralRestApi.csproj -c Release -nologo -o "$dir/bin" > "$dir/build.log" 2>&1 || { cat "$dir/build.log" >&2; exit 1; }
nohup mono "$dir/bin/CentralRestApi.exe" "$@" > "$dir/log" 2>&1 &
echo $! > "$dir/pid"
for i in $(seq 30); do grep -q listening "$dir/log" && exit 0; sleep 1; done
cat "$dir/log" >&2; exit 1
