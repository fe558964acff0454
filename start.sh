#!/usr/bin/env bash
# Starts WelroRix on this machine: builds it, makes the database from the schema when it is absent,
# starts the WCF service and the site under fastcgi-mono-server4 and nginx in front of both.
#   ./start.sh        start (prints the site's address)
#   ./start.sh stop   stop what it started
# Ports (loopback): WELRORIX_SITE_PORT (8080) and WELRORIX_SERVICE_PORT (8081); the site's Web.config
# calls the service at 127.0.0.1:8081, so change it there too. FastCGI uses the next ports (+1000).
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN="$ROOT/.run"
SITE_PORT=${WELRORIX_SITE_PORT:-8080}
SERVICE_PORT=${WELRORIX_SERVICE_PORT:-8081}
SERVICE_DIR="$ROOT/WelroRix.WcfServices"
SITE_DIR="$ROOT/WelroRix.WebApplication"

stop() {
    for pidfile in "$RUN"/*.pid; do
        [ -f "$pidfile" ] || continue
        kill "$(cat "$pidfile")" 2>/dev/null || true
        timeout 30 tail --pid="$(cat "$pidfile")" -f /dev/null || true  # its ports are free again
        rm -f "$pidfile"
    done
}

if [ "${1:-}" = "stop" ]; then stop; exit 0; fi
stop
mkdir -p "$RUN" "$SERVICE_DIR/App_Data"

dotnet build WelroRix.sln -nologo -v q

DB="$SERVICE_DIR/App_Data/welrorix.db"
[ -f "$DB" ] || sqlite3 "$DB" < WelroRix.DataAccess/WelroRix.sql

fastcgi() { # name, application folder, port
    fastcgi-mono-server4 /applications=/:"$2" /socket=tcp:127.0.0.1:$3 /logfile="$RUN/$1.log" > "$RUN/$1.out" 2>&1 &
    echo $! > "$RUN/$1.pid"
}
fastcgi service "$SERVICE_DIR" $((SERVICE_PORT + 1000))
fastcgi site "$SITE_DIR" $((SITE_PORT + 1000))

server() { # port, root
    cat <<CONF
    server {
        listen 127.0.0.1:$1;
        root $2;
        location / {
            fastcgi_pass 127.0.0.1:$(($1 + 1000));
            fastcgi_index Default.aspx;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
CONF
}
cat > "$RUN/nginx.conf" <<CONF
daemon off;
worker_processes 1;
error_log $RUN/nginx-error.log;
pid $RUN/nginx.run;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
$(server "$SERVICE_PORT" "$SERVICE_DIR")
$(server "$SITE_PORT" "$SITE_DIR")
}
CONF
nginx -p "$RUN" -c "$RUN/nginx.conf" > "$RUN/nginx.out" 2>&1 &
echo $! > "$RUN/nginx.pid"

# The first request compiles the application: wait for both to answer
for url in "http://127.0.0.1:$SERVICE_PORT/ServicioWelroRix.svc" "http://127.0.0.1:$SITE_PORT/Default.aspx"; do
    for i in $(seq 1 120); do
        curl -sf -o /dev/null -m 60 "$url" && break
        sleep 1
    done
done
echo "WelroRix service: http://127.0.0.1:$SERVICE_PORT/ServicioWelroRix.svc"
echo "WelroRix site:    http://127.0.0.1:$SITE_PORT/Default.aspx"
