#!/usr/bin/env bash
# Builds what changed, then starts the site on 127.0.0.1: the SQL Server stand-in (stubs/SqlServer)
# with the schema and any further SQL files given as arguments, fastcgi-mono-server4 and nginx.
# Prints the pages' addresses and runs until stopped (Ctrl+C), which stops all three.
set -euo pipefail
extra=()
for f in "$@"; do extra+=("$(realpath "$f")"); done
cd "$(dirname "$0")"
web=$PWD/src/BBMASTER/WEB
port=${PORT:-8080}
fcgi=${FCGI_PORT:-9000}
sqlport=14330 # as in Web.config's connection string
[ -d "$web/node_modules" ] || (cd "$web" && npm install --no-audit --no-fund)
dotnet build -v q -nologo "$web/BBMASTER.WEB.csproj" >/dev/null
dotnet build -v q -nologo stubs/SqlServer/SqlServer.csproj >/dev/null
run=$(mktemp -d) && chmod 755 "$run" # nginx workers write request bodies there
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
wait_for() { for _ in $(seq 600); do eval "$1" >/dev/null 2>&1 && return 0; sleep 0.1; done; echo "not started: $2" >&2; cat "$run/fastcgi.log" >&2 2>/dev/null; exit 1; }

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $sqlport "$web/App_Data/Schema.sql" "${extra[@]}" &
wait_for "exec 3<>/dev/tcp/127.0.0.1/$sqlport" "SQL Server stand-in"
fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:$fcgi > "$run/fastcgi.log" 2>&1 &
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    client_max_body_size 10m;
    server {
        listen 127.0.0.1:$port;
        root $web;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$run/nginx.conf" -g 'daemon off;' &
wait_for "curl -sf http://127.0.0.1:$port/Form/Setup/ProductSetup.aspx" "site (fastcgi-mono-server4 log below)"
echo "http://127.0.0.1:$port/Form/Setup/ProductSetup.aspx"
echo "http://127.0.0.1:$port/Form/Setup/CustomerSetup.aspx"
wait
