#!/usr/bin/env bash
# ./run.sh test: builds and runs the tests. ./run.sh start: starts the program with the labeller stand-in.
# Both start MariaDB when it is not running and load src/schema.sql.
set -e
cd "$(dirname "$0")"
export MSBUILDDISABLENODEREUSE=1
db() {
  if ! mysqladmin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe --user=mysql >/dev/null 2>&1 &)
    for i in $(seq 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
  fi
  for d in welteria welteria_test; do
    mysql -e "CREATE DATABASE IF NOT EXISTS $d DEFAULT CHARSET utf8mb4; CREATE USER IF NOT EXISTS 'welteria'@'127.0.0.1' IDENTIFIED BY 'welteria'; GRANT ALL ON $d.* TO 'welteria'@'127.0.0.1';"
    mysql $d < src/schema.sql
  done
}
x() { if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 2560x1440x24" "$@"; fi; }
db
case "$1" in
  test) x dotnet test tests ;;
  start)
    dotnet build src
    dotnet build stubs/Labeller
    mono stubs/Labeller/bin/Debug/net48/Labeller.exe 9100 &
    trap 'kill $!' EXIT
    x mono src/bin/Debug/net48/WelteRia.exe ;;
  *) echo "usage: $0 test|start"; exit 2 ;;
esac
