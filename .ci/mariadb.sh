#!/usr/bin/env bash
# Starts or stops a throw-away MariaDB server on 127.0.0.1:3311 with RentaFen's schema and the
# database user the code expects. Usage: .ci/mariadb.sh start | stop
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
state=/tmp/pos-mariadb.dir
case "${1:-}" in
start)
  dir=$(mktemp -d /tmp/pos-mariadb.XXXXXX)
  echo "$dir" > "$state"
  mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$dir/data" --auth-root-authentication-method=normal >"$dir/install.log" 2>&1
  mariadbd --no-defaults --user="$(id -un)" --datadir="$dir/data" --socket="$dir/sock" --pid-file="$dir/pid" \
    --port=3311 --bind-address=127.0.0.1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --skip-log-error >"$dir/server.log" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --no-defaults --socket="$dir/sock" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
  mariadb --no-defaults --socket="$dir/sock" -uroot < "$root/003_RentaFen/schema.sql"
  mariadb --no-defaults --socket="$dir/sock" -uroot -e "
    CREATE USER 'quanero'@'localhost' IDENTIFIED BY 'DB_PASSWORD_PLACEHOLDER';
    CREATE USER 'quanero'@'127.0.0.1' IDENTIFIED BY 'DB_PASSWORD_PLACEHOLDER';
    GRANT ALL ON quanero.* TO 'quanero'@'localhost';
    GRANT ALL ON quanero.* TO 'quanero'@'127.0.0.1';"
  echo "MariaDB on 127.0.0.1:3311, data in $dir/data"
  ;;
stop)
  [ -f "$state" ] || exit 0
  dir=$(cat "$state")
  [ -f "$dir/pid" ] && kill "$(cat "$dir/pid")" 2>/dev/null || true
  for _ in $(seq 30); do [ -f "$dir/pid" ] || break; sleep 1; done
  rm -rf "$dir" "$state"
  ;;
*) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
