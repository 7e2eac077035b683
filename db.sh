#!/bin/sh
# Starts the project's own MariaDB server on 127.0.0.1 unless it already answers, and with a
# database name given, creates that database from tt/src/App_Data/*.sql when it is absent.
# Data folder: $TT_DB_DIR (default ~/.tt-mariadb); port: $TT_DB_PORT (default 3307).
# The program and the tests connect as user tt (password tt) from 127.0.0.1.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
DIR="${TT_DB_DIR:-$HOME/.tt-mariadb}"
PORT="${TT_DB_PORT:-3307}"
sql() { mariadb --no-defaults -S "$DIR/mysqld.sock" -uroot "$@"; }
ping() { mariadb-admin --no-defaults -S "$DIR/mysqld.sock" -uroot ping >/dev/null 2>&1; }
if ! ping; then
    if [ ! -d "$DIR/data/mysql" ]; then
        mkdir -p "$DIR/data"
        mariadb-install-db --no-defaults --datadir="$DIR/data" --user="$(id -un)" \
            --auth-root-authentication-method=socket >"$DIR/install.log" 2>&1
    fi
    nohup mariadbd --no-defaults --datadir="$DIR/data" --socket="$DIR/mysqld.sock" --port="$PORT" \
        --bind-address=127.0.0.1 --pid-file="$DIR/mysqld.pid" --user="$(id -un)" \
        --log-error="$DIR/error.log" >/dev/null 2>&1 &
    i=0
    until ping; do
        i=$((i + 1))
        [ $i -lt 60 ] || { echo "MariaDB did not start; see $DIR/error.log" >&2; exit 1; }
        sleep 0.5
    done
fi
sql -e "CREATE USER IF NOT EXISTS 'tt'@'127.0.0.1' IDENTIFIED BY 'tt';
        GRANT ALL PRIVILEGES ON \`tt%\`.* TO 'tt'@'127.0.0.1';"
if [ -n "$1" ] && [ -z "$(sql -N -e "SHOW DATABASES LIKE '$1'")" ]; then
    sql -e "CREATE DATABASE \`$1\` CHARACTER SET utf8mb4"
    cat "$HERE"/tt/src/App_Data/*.sql | sql "$1"
fi
