#!/bin/bash
# Starts the site on 127.0.0.1:8080: the SQL Server stand-in (stubs/), fastcgi-mono-server4 on src/ and nginx.
# DB names the SQLite file, made from src/App_Data/Healthcare.sql when missing. Stop: kill $(cat .run/*.pid)
cd "$(dirname "$0")" && R=$PWD/.run && mkdir -p $R || exit 1
DB=${DB:-$PWD/src/App_Data/Healthcare.db}
mcs -out:$R/TdsServer.exe -r:System.Data -r:Mono.Data.Sqlite stubs/TdsServer.cs || exit 1
[ -f "$DB" ] || sqlite3 "$DB" < src/App_Data/Healthcare.sql || exit 1
mono $R/TdsServer.exe "$DB" 1433 > $R/tds.log 2>&1 & echo $! > $R/tds.pid
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 > $R/fastcgi.log 2>&1 & echo $! > $R/fastcgi.pid
cat > $R/nginx.conf <<CONF
pid $R/nginx.pid;
events {}
http {
  access_log off; client_body_buffer_size 10m; client_max_body_size 10m;
  server {
    listen 127.0.0.1:8080; root $PWD/src;
    location / { include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; fastcgi_pass 127.0.0.1:9000; }
  }
}
CONF
nginx -c $R/nginx.conf -e $R/nginx.log || exit 1
echo "http://127.0.0.1:8080/Visitor/Login.aspx"
