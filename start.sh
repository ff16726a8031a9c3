#!/bin/bash
# Starts the program on this machine: the SQL Server stand-in (a fresh database), the single sign-on stand-in,
# fastcgi-mono-server4 and nginx; an SMTP server (OpenSMTPD) and a POP3 server (dovecot) for outside mail, on this
# machine only (SMTP_PORT, POP3_PORT; accounts in conf/mail-users).
# Build first (README). Usage: ./start.sh [stop]
set -e
cd "$(dirname "$0")"
ROOT=$(pwd); SITE=$ROOT/site; RUN=$ROOT/run
WEB=${WEB_PORT:-8080}; FCGI=${FCGI_PORT:-9090}; SSO=${SSO_PORT:-8091}; SMTP=${SMTP_PORT:-2525}; POP3=${POP3_PORT:-1110}
DB=$(grep -o 'Data Source=127.0.0.1,[0-9]*' "$SITE/web.config" | head -1 | cut -d, -f2)
for p in "$RUN"/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true; done
[ -f "$RUN/dovecot.conf" ] && doveadm -c "$RUN/dovecot.conf" stop 2>/dev/null || true
[ "$1" = stop ] && exit 0
rm -rf "$RUN"; mkdir -p "$RUN"
mono stubs/SqlServer/bin/SqlServer.exe "$DB" "$RUN/web.db" stubs/SqlServer/aspnet.sql "$SITE/App_Data/Web.sql" > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
for i in $(seq 100); do grep -q listening "$RUN/sqlserver.log" && break; sleep 0.2; done
grep -q listening "$RUN/sqlserver.log" || { cat "$RUN/sqlserver.log"; exit 1; }
python3 stubs/SsoServer/sso_server.py $SSO "http://127.0.0.1:$WEB/" > "$RUN/sso.log" 2>&1 &
echo $! > "$RUN/sso.pid"
mkdir -p "$RUN/mail"; chown mail:mail "$RUN/mail"
sed "s|@RUN@|$RUN|g; s|@CONF@|$ROOT/conf|g; s|@POP3@|$POP3|g" conf/dovecot.conf > "$RUN/dovecot.conf"
dovecot -c "$RUN/dovecot.conf" > "$RUN/dovecot.out" 2>&1 || echo "dovecot did not start"
sed "s|@RUN@|$RUN|g; s|@SMTP@|$SMTP|g" conf/smtpd.conf > "$RUN/smtpd.conf"
smtpd -d -f "$RUN/smtpd.conf" > "$RUN/smtpd.log" 2>&1 &
echo $! > "$RUN/smtpd.pid"
fastcgi-mono-server4 --applications=/:"$SITE" --socket=tcp:127.0.0.1:$FCGI --printlog=false > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
sed "s|@RUN@|$RUN|g; s|@SITE@|$SITE|g; s|@WEB@|$WEB|g; s|@FCGI@|$FCGI|g" conf/nginx.conf > "$RUN/nginx.conf"
nginx -c "$RUN/nginx.conf" -p "$RUN"
for i in $(seq 300); do [ "$(curl -s -o /dev/null -w "%{http_code}" "http://127.0.0.1:$WEB/Login.aspx")" = 200 ] && break; sleep 0.2; done
echo "http://127.0.0.1:$WEB/"
