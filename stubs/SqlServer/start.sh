#!/usr/bin/env bash
# Starts the SQL Server stand-in: PostgreSQL (Debian's package), then stubs/SqlServer on port 1433 (and the
# SQL Browser on UDP 1434), and waits until it answers. Windows logins (Integrated Security) need
# NTLM_USER_FILE set to the file this writes, in the shell that runs the programs (see the last line).
# Its log is /var/opt/sqlserver/sqlserver.log; kill $(cat /var/opt/sqlserver/sqlserver.pid) stops it.
set -euo pipefail
cd "$(dirname "$0")"
data=${SQLSERVER_DATA:-/var/opt/sqlserver/data}
mkdir -p "$data"
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
# dropping a company database drops a schema of some thousand objects in one transaction
if [ "$(pg_conftool "$ver" main show max_locks_per_transaction 2>/dev/null | grep -o '[0-9]*$')" != 4096 ]; then
  pg_conftool "$ver" main set max_locks_per_transaction 4096
  pg_ctlcluster "$ver" main restart 2>/dev/null || true
fi
pg_ctlcluster "$ver" main start 2>/dev/null || pg_ctlcluster "$ver" main status >/dev/null
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'sqlserver'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'sqlserver'\"" | grep -q 1 || su postgres -c "createdb sqlserver"
echo "WORKGROUP:$(id -un):welvevik" > "$data/../ntlm_user"
# built into its own folder, so that building the solution later does not overwrite the running program
dotnet build SqlServer.csproj -c Release -nologo -o "$data/../bin" > "$data/../build.log" 2>&1 || { cat "$data/../build.log" >&2; exit 1; }
SQLSERVER_DATA="$data" nohup dotnet "$data/../bin/SqlServer.dll" > "$data/../sqlserver.log" 2>&1 &
echo $! > "$data/../sqlserver.pid"
for i in $(seq 60); do
  if (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then break; fi
  sleep 1
done
(echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null || { cat "$data/../sqlserver.log" >&2; exit 1; }
echo "export NTLM_USER_FILE=$(cd "$data/.." && pwd)/ntlm_user"
