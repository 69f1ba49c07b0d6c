#!/usr/bin/env bash
# Starts the stand-ins (database, outside hosts) and the site on 127.0.0.1, in the background.
#   ./start.sh          build, start, and print the address to open
#   ./start.sh stop     stop everything started here
# The database lives in .run/db (made from db/schema.sql and db/seed.sql on first start).
# The SMS gateway stand-in accepts the account SMS_USER / SMS_PASS (default agency / agency123).
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=$root/.run
mkdir -p "$run"

stop() {
  for f in "$run"/*.pid; do
    [ -e "$f" ] || continue
    kill "$(cat "$f")" 2>/dev/null || true
    rm -f "$f"
  done
  pkill -f "fastcgi-mono-server4.*$root/web" 2>/dev/null || true
  sleep 1
}

wait_port() {
  for _ in $(seq 1 120); do
    (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 0.5
  done
  echo "nothing answers on port $1: see $run/*.log" >&2
  return 1
}

stop
[ "${1:-}" = "stop" ] && exit 0
[ "${NO_BUILD:-}" = "1" ] || ./build.sh

dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --data "$run/db" \
  --init db/schema.sql db/seed.sql > "$run/sqlserver.log" 2>&1 &
echo $! > "$run/sqlserver.pid"
dotnet stubs/OutsideHosts/bin/Release/net10.0/OutsideHosts.dll --port 8089 \
  --sms-user "${SMS_USER:-agency}" --sms-pass "${SMS_PASS:-agency123}" --sms-log "$run/sms.log" > "$run/outside.log" 2>&1 &
echo $! > "$run/outside.pid"
wait_port 1433
wait_port 8089

http_proxy=http://127.0.0.1:8089 MONO_IOMAP=all \
  fastcgi-mono-server4 /applications=/:"$root/web" /socket=tcp:127.0.0.1:9000 > "$run/site.log" 2>&1 &
echo $! > "$run/site.pid"

mkdir -p "$run/nginx"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx/nginx.pid;
error_log $run/nginx/error.log;
events { worker_connections 256; }
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  server {
    listen 127.0.0.1:8080;
    charset utf-8;
    root $root/web;
    index index.aspx;
    location ~* \.(js|css|png|gif|jpg|jpeg|ico|html)$ { }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c "$run/nginx.conf" > "$run/nginx.log" 2>&1 &
echo $! > "$run/nginx.pid"
wait_port 9000
wait_port 8080
echo "site: http://127.0.0.1:8080/marriage/login/Login.aspx (staff), http://127.0.0.1:8080/mobile/Login.aspx (members)"
