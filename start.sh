#!/bin/bash
# Builds StudentHostel and starts it on 127.0.0.1: the SQL Server stand-in (port 1433).
# "bash start.sh stop" stops what it started.
set -e
cd "$(dirname "$0")"
ROOT="$(pwd)"
RUN="$ROOT/.run"

stop() {
    for f in "$RUN"/*.pid; do
        [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true
        rm -f "$f"
    done
}
if [ "$1" = "stop" ]; then stop; exit 0; fi

# What is missing: Mono (to run the site and the tests).
if ! command -v mono >/dev/null || ! command -v mcs >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete
fi

dotnet build stubs/SqlServer/SqlServer.csproj -c Release -o stubs/SqlServer/bin -nologo -v q
dotnet build src/StudentHostel.csproj -nologo -v q

stop
mkdir -p "$RUN"
dotnet stubs/SqlServer/bin/SqlServer.dll 1433 database/StudentHostel.sql > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
for i in $(seq 1 100); do
    grep -q listening "$RUN/sqlserver.log" && break
    sleep 0.2
done
grep -q listening "$RUN/sqlserver.log" || { cat "$RUN/sqlserver.log"; stop; exit 1; }
