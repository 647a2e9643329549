#!/usr/bin/env bash
# Starts the application on http://127.0.0.1:$PORT (default 8080): builds it when needed, applies the
# schema to the SQLite database in $APP_DATA (default src/App_Data), then runs fastcgi-mono-server4
# (on 127.0.0.1:$FASTCGI_PORT, default PORT+1) behind nginx in the foreground, and stops both when it ends.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-$((port + 1))}
export APP_DATA=${APP_DATA:-$root/src/App_Data}
export MONO_IOMAP=all

dll=$root/src/bin/LightSwitchApplication.dll
if [ ! -f "$dll" ] || [ -n "$(find "$root/src" "$root/stubs" \( -name bin -o -name obj \) -prune -o -type f \
    \( -name '*.cs' -o -name '*.csproj' -o -name '*.csdl' -o -name '*.ssdl' -o -name '*.msl' \) -newer "$dll" -print)" ]; then
  dotnet build "$root/src/LightSwitchApplication.csproj" -nologo -v q
fi

mkdir -p "$APP_DATA"
sqlite3 "$APP_DATA/aspnetdb.sqlite" < "$root/src/App_Data/Schema.sql"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:$port;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME $root/src\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fastcgi_port;
    }
  }
}
CONF

fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:"$fastcgi_port" &
fastcgi=$!
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$port/"
wait -n
