#!/usr/bin/env bash
# Builds, then serves src/ at http://127.0.0.1:$PORT/ (default 8080): nginx hands the requests to
# fastcgi-mono-server4 on 127.0.0.1:$FCGI_PORT. Stops both on Ctrl-C or TERM.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1))}
dotnet build src -nologo -v q
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log stderr;
events {}
http {
	access_log off;
	client_max_body_size 0;
	client_body_temp_path $run;
	fastcgi_temp_path $run;
	server {
		listen 127.0.0.1:$PORT;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_index Default.aspx;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME $PWD/src\$fastcgi_script_name;
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
		}
	}
}
CONF
trap 'kill $pids 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FCGI_PORT & pids=$!
nginx -p "$run" -c "$run/nginx.conf" -g 'daemon off;' & pids="$pids $!"
echo "serving http://127.0.0.1:$PORT/"
# Either one stopping stops the other.
wait -n
