#!/bin/bash
# Starts MariaDB on 127.0.0.1 in a fresh data folder and loads db/ into database wfcdc
# (user wfcdc, password wfcdc: the connection string "WFCDC" of the tests' App.config).
# Usage: db/start.sh [data folder, default /tmp/telvovio-db]; PORT (default 3306) may be set.
# Needs the Debian package mariadb-server. A server this script started earlier on the same
# data folder is stopped first.
set -euo pipefail
export PATH="$PATH:/usr/sbin:/usr/bin"
DB_DIR="$(cd "$(dirname "$0")" && pwd)"
DATA="${1:-/tmp/telvovio-db}"
PORT="${PORT:-3306}"
SOCK="$DATA.sock"
PIDFILE="$DATA.pid"

if [ -f "$PIDFILE" ]; then
    PID="$(cat "$PIDFILE")"
    kill "$PID" 2>/dev/null || true
    while kill -0 "$PID" 2>/dev/null; do sleep 0.5; done
fi
rm -rf "$DATA"
mkdir -p "$DATA"
mariadb-install-db --datadir="$DATA" --user=root --skip-test-db >"$DATA.install.log" 2>&1
mariadbd --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
    --skip-name-resolve --user=root --pid-file="$PIDFILE" --log-error="$DATA.err" \
    </dev/null >/dev/null 2>&1 &
SERVER=$!

for _ in $(seq 1 60); do
    mariadb --socket="$SOCK" -uroot -e 'SELECT 1' >/dev/null 2>&1 && break
    kill -0 "$SERVER" 2>/dev/null || { cat "$DATA.err" >&2; exit 1; }
    sleep 1
done
mariadb --socket="$SOCK" -uroot <<'SQL'
CREATE DATABASE wfcdc CHARACTER SET utf8mb4;
CREATE USER 'wfcdc'@'%' IDENTIFIED BY 'wfcdc';
GRANT ALL ON wfcdc.* TO 'wfcdc'@'%';
SQL
mariadb --socket="$SOCK" -uroot wfcdc <"$DB_DIR/tabelas.sql"
mariadb --socket="$SOCK" -uroot wfcdc <"$DB_DIR/procedimentos.sql"
echo "MariaDB on 127.0.0.1:$PORT (data $DATA, socket $SOCK), database wfcdc loaded from $DB_DIR"
