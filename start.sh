#!/usr/bin/env bash
# Builds the back end and starts it on 127.0.0.1: the stand-in back office (stubs/BackOffice),
# fastcgi-mono-server4 running SelveNor, and nginx in front of it.
#   bash start.sh         build and start, then print where the API listens
#   bash start.sh stop    end what it started
#   bash start.sh test    start, run the tests, stop
set -e
cd "$(dirname "$0")"
TOP=$PWD
RUN=$TOP/.run
API_PORT=${API_PORT:-18080}
FCGI_PORT=${FCGI_PORT:-19001}
BO_PORT=8731   # the one Web.config's endpoints name
export MONO_IOMAP=all

stop() {
    for f in "$RUN"/*.pid; do
        [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true
        rm -f "$f"
    done
}

start() {
    stop
    mkdir -p "$RUN/tmp"
    dotnet build SelveNor.slnx -nologo -v q
    (cd stubs/BackOffice/bin/Debug/net48 && exec mono BackOffice.exe $BO_PORT) > "$RUN/backoffice.log" 2>&1 &
    echo $! > "$RUN/backoffice.pid"
    fastcgi-mono-server4 /applications=/:"$TOP/SelveNor" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid.run;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/tmp/body;
    fastcgi_temp_path $RUN/tmp/fastcgi;
    proxy_temp_path $RUN/tmp/proxy;
    uwsgi_temp_path $RUN/tmp/uwsgi;
    scgi_temp_path $RUN/tmp/scgi;
    server {
        listen 127.0.0.1:$API_PORT;
        root $TOP/SelveNor;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
    nginx -c "$RUN/nginx.conf" > "$RUN/nginx.log" 2>&1 &
    echo $! > "$RUN/nginx.pid"
    for i in $(seq 1 120); do
        if curl -sf "http://127.0.0.1:$API_PORT/api/Account/Get" > /dev/null; then
            echo "API listening on http://127.0.0.1:$API_PORT/api/{controller}/{action}/{id}"
            return 0
        fi
        sleep 1
    done
    echo "the API did not answer; see $RUN/*.log" >&2
    return 1
}

case "${1:-start}" in
    stop) stop ;;
    test) start; status=0; BACKOFFICE_LOG="$RUN/backoffice.log" dotnet test tests/Tests.csproj -nologo || status=$?; stop; exit $status ;;
    *) start ;;
esac
