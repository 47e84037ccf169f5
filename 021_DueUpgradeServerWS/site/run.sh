#!/bin/sh
# Serves the upgrade server site on http://127.0.0.1:PORT/ (default 8080): Debian's
# fastcgi-mono-server4 runs the ASP.NET application of this folder on 127.0.0.1:PORT+1 and
# nginx (own config, pid and logs under a temporary folder) passes every request to it.
# Runs in the foreground; Ctrl-C or TERM stops both. Build 021 first (it fills bin/).
# Example: 021_DueUpgradeServerWS/site/run.sh 8080
# A second argument serves another site folder the same way (the sync tool server's run.sh does).
set -e
PORT="${1:-8080}"
FCGI_PORT=$((PORT + 1))
SITE="$(cd "${2:-$(dirname "$0")}" && pwd)"
RUNDIR="$(mktemp -d /tmp/due-site.XXXXXX)"
# nginx workers (nobody, when started as root) buffer large answers under it.
chmod 755 "$RUNDIR"

if ! ls "$SITE"/bin/*.dll >/dev/null 2>&1; then
  echo "$SITE/bin is empty: build the site's project first" >&2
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

# Relative paths of web.config (the updates repository) are read from the site folder.
cd "$SITE"
fastcgi-mono-server4 /applications=/:"$SITE"/ /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUNDIR/fastcgi.log" 2>&1 &
FCGI_PID=$!
trap 'kill $FCGI_PID 2>/dev/null; [ -f "$RUNDIR/nginx.pid" ] && kill $(cat "$RUNDIR/nginx.pid") 2>/dev/null; exit 0' INT TERM
echo "$SITE on http://127.0.0.1:$PORT/ (logs in $RUNDIR)"
nginx -c "$RUNDIR/nginx.conf" &
NGINX_PID=$!
wait $NGINX_PID
kill $FCGI_PID 2>/dev/null
