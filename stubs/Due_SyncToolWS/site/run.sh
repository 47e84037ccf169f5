#!/bin/sh
# Serves the replacement sync tool server on http://127.0.0.1:PORT/ (default 8090): Debian's
# fastcgi-mono-server4 runs the ASP.NET application of this folder on 127.0.0.1:PORT+1 and
# nginx (own config, pid and logs under a temporary folder) passes every request to it.
# Runs in the foreground; Ctrl-C or TERM stops both. Build stubs/Due_SyncToolWS first (it fills bin/).
# Example: stubs/Due_SyncToolWS/site/run.sh 8090
set -e
PORT="${1:-8090}"
FCGI_PORT=$((PORT + 1))
SITE="$(cd "$(dirname "$0")" && pwd)"
RUNDIR="$(mktemp -d /tmp/due-synctool-site.XXXXXX)"
# nginx workers (nobody, when started as root) buffer large answers under it.
chmod 755 "$RUNDIR"

if [ ! -f "$SITE/bin/Due_SyncToolWS.Server.dll" ]; then
  echo "bin/ is empty: build stubs/Due_SyncToolWS/Due_SyncToolWS.Server.csproj first" >&2
  exit 1
fi

cat > "$RUNDIR/nginx.conf" <<NGINX
worker_processes 1;
daemon off;
pid $RUNDIR/nginx.pid;
error_log $RUNDIR/nginx-error.log;
events { worker_connections 64; }
http {
  access_log $RUNDIR/nginx-access.log;
  client_body_temp_path $RUNDIR/client_body;
  fastcgi_temp_path $RUNDIR/fastcgi;
  proxy_temp_path $RUNDIR/proxy;
  uwsgi_temp_path $RUNDIR/uwsgi;
  scgi_temp_path $RUNDIR/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
NGINX

# The site is served from its own folder.
cd "$SITE"
fastcgi-mono-server4 /applications=/:"$SITE"/ /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUNDIR/fastcgi.log" 2>&1 &
FCGI_PID=$!
trap 'kill $FCGI_PID 2>/dev/null; [ -f "$RUNDIR/nginx.pid" ] && kill $(cat "$RUNDIR/nginx.pid") 2>/dev/null; exit 0' INT TERM
echo "Sync tool server on http://127.0.0.1:$PORT/ (logs in $RUNDIR)"
nginx -c "$RUNDIR/nginx.conf" &
NGINX_PID=$!
wait $NGINX_PID
kill $FCGI_PID 2>/dev/null
