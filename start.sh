#!/bin/bash
# Builds, starts MariaDB, the FastCGI host and nginx, and prints the address.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q
service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS dpgateway; CREATE USER IF NOT EXISTS dpgateway@127.0.0.1 IDENTIFIED BY 'dpgateway';
GRANT ALL ON dpgateway.* TO dpgateway@127.0.0.1"
mysql dpgateway < db/schema.sql
pgrep -f fastcgi-mono-server4 > /dev/null || setsid -f fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 < /dev/null >> site.log 2>&1
nginx -c "$PWD/nginx.conf" -s reload 2>/dev/null || nginx -c "$PWD/nginx.conf" < /dev/null >> site.log 2>&1
url="http://127.0.0.1:8080/DPRespSummary.aspx?BankId=B1&BatchId=T1"
curl -sf -o /dev/null --retry 60 --retry-delay 1 --retry-all-errors "$url"
echo "$url"
