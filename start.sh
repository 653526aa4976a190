#!/bin/bash
# Builds StudentHostel and starts it on 127.0.0.1: the SQL Server stand-in (port 1433),
# mono-fastcgi-server4 (port 9000) and nginx (port 8080), then prints the start page's URL.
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

# What is missing: Mono, its FastCGI host and nginx.
if ! command -v mcs >/dev/null || ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mono-fastcgi-server4 nginx-light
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

fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000 > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
cat > "$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon off;
pid $RUN/nginx.pid.nginx;
error_log $RUN/nginx-error.log;
events { }
http {
    access_log off;
    client_body_temp_path $RUN/nginx-body;
    fastcgi_temp_path $RUN/nginx-fastcgi;
    server {
        listen 127.0.0.1:8080;
        root $ROOT/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
nginx -c "$RUN/nginx.conf" -p "$RUN" > "$RUN/nginx.log" 2>&1 &
echo $! > "$RUN/nginx.pid"
URL=http://127.0.0.1:8080/Index.aspx
for i in $(seq 1 150); do
    curl -sf -o /dev/null "$URL" && break
    sleep 0.2
done
echo "StudentHostel: $URL"
