#!/usr/bin/env bash
# EvdeVex on this machine: ./run.sh start | stop | test
#   start: builds, starts PostgreSQL (a cluster under .run/pg, schema and seed when new),
#          fastcgi-mono-server4 and nginx, all on 127.0.0.1; prints the URL.
#   stop:  stops what start started.   test: start, runs the xunit tests under mono, stop.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD RUN=$PWD/.run PGBIN=/usr/lib/postgresql/15/bin
SITE_PORT=${SITE_PORT:-8080} FCGI_PORT=${FCGI_PORT:-9000}
PG_PORT=5433 # the port of TORVEBEXConnectionString in EvdeVex/src/Web.config
URL=http://127.0.0.1:$SITE_PORT/

as_postgres() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$1"; else sh -c "$1"; fi; }
psql_db() { as_postgres "$PGBIN/psql -q -h 127.0.0.1 -p $PG_PORT -U postgres -v ON_ERROR_STOP=1 $*"; }

start() {
  dotnet build "$ROOT/EvdeVex/EvdeVex.csproj" -nologo -v q
  mkdir -p "$RUN/ngx"
  local fresh=
  if [ ! -d "$RUN/pg" ]; then
    mkdir -p "$RUN/pg" && [ "$(id -u)" != 0 ] || chown postgres "$RUN" "$RUN/pg"
    as_postgres "$PGBIN/initdb -D '$RUN/pg' -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null"
    fresh=1
  fi
  as_postgres "$PGBIN/pg_ctl -D '$RUN/pg' -w -l '$RUN/pg.log' -o \"-p $PG_PORT -k '$RUN' -c listen_addresses=127.0.0.1\" start >/dev/null"
  if [ -n "$fresh" ]; then
    psql_db "-d postgres -c 'CREATE DATABASE \"TORVEBEX\"'"
    psql_db "-d TORVEBEX -f '$ROOT/stubs/System.Data.SqlServerCe/plus_operator.sql'"
    psql_db "-d TORVEBEX -f '$ROOT/Business/src/TORVEBEX.sql'"
  fi
  nohup fastcgi-mono-server4 /applications=/:"$ROOT/EvdeVex/src" /socket=tcp:127.0.0.1:$FCGI_PORT \
    >"$RUN/fastcgi.log" 2>&1 & echo $! >"$RUN/fastcgi.pid"
  sed -e "s#@RUN@#$RUN#g; s#@SRC@#$ROOT/EvdeVex/src#g; s#@SITE_PORT@#$SITE_PORT#g; s#@FCGI_PORT@#$FCGI_PORT#g" \
    nginx.conf >"$RUN/nginx.conf"
  nginx -c "$RUN/nginx.conf"
  for _ in $(seq 1 60); do curl -fs -o /dev/null "${URL}frmLogin.aspx" && break; sleep 2; done
  echo "EvdeVex: $URL"
}

stop() {
  [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop || true
  [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null && rm -f "$RUN/fastcgi.pid" || true
  [ -f "$RUN/pg/postmaster.pid" ] && as_postgres "$PGBIN/pg_ctl -D '$RUN/pg' -w stop >/dev/null" || true
}

run_tests() {
  dotnet build tests/EvdeVex.Tests/EvdeVex.Tests.csproj -nologo -v q
  start
  trap stop EXIT
  EVDEVEX_URL=$URL mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/EvdeVex.Tests/bin/EvdeVex.Tests.dll -noappdomain -parallel none
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  test) run_tests ;;
  *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
