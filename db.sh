#!/bin/sh
# Starts the project's own MariaDB server on 127.0.0.1 unless it already answers.
# Data folder: $TT_DB_DIR (default ~/.tt-mariadb); port: $TT_DB_PORT (default 3307).
set -e
DIR="${TT_DB_DIR:-$HOME/.tt-mariadb}"
PORT="${TT_DB_PORT:-3307}"
ping() { mariadb-admin --no-defaults --protocol=socket -S "$DIR/mysqld.sock" -uroot ping >/dev/null 2>&1; }
ping && exit 0
if [ ! -d "$DIR/data/mysql" ]; then
    mkdir -p "$DIR/data"
    mariadb-install-db --no-defaults --datadir="$DIR/data" --user="$(id -un)" \
        --auth-root-authentication-method=socket >"$DIR/install.log" 2>&1
fi
nohup mariadbd --no-defaults --datadir="$DIR/data" --socket="$DIR/mysqld.sock" --port="$PORT" \
    --bind-address=127.0.0.1 --pid-file="$DIR/mysqld.pid" --user="$(id -un)" \
    --log-error="$DIR/error.log" >/dev/null 2>&1 &
for i in $(seq 1 60); do ping && exit 0; sleep 0.5; done
echo "MariaDB did not start; see $DIR/error.log" >&2
exit 1
