#!/usr/bin/env bash
# Stand-in for SQL Server: MariaDB in sql_mode MSSQL on 127.0.0.1:3306, freshly made at each start
# with the database dbo, the login that src/App.config names, and src/schema.sql loaded.
# Start: bash stubs/mariadb.sh   Stop: bash stubs/mariadb.sh stop
set -e
dir=/tmp/assignmentcombine-db
if [ -f $dir/pid ]; then pid=$(cat $dir/pid); kill $pid 2>/dev/null || true; while kill -0 $pid 2>/dev/null; do sleep 0.2; done; fi
[ "$1" = stop ] && exit 0
rm -rf $dir && mkdir -p $dir
mariadb-install-db --no-defaults --user=root --datadir=$dir/data > $dir/install.log
mariadbd --no-defaults --user=root --datadir=$dir/data --socket=$dir/sock --pid-file=$dir/pid \
  --bind-address=127.0.0.1 --port=3306 --sql-mode=MSSQL --skip-log-bin > $dir/server.log 2>&1 &
for i in $(seq 60); do mariadb --socket=$dir/sock -e 'SELECT 1' > /dev/null 2>&1 && break; sleep 0.5; done
mariadb --socket=$dir/sock -e "CREATE DATABASE dbo; CREATE USER 'bus'@'127.0.0.1' IDENTIFIED BY 'bus';
  GRANT ALL ON dbo.* TO 'bus'@'127.0.0.1';"
mariadb --socket=$dir/sock dbo < "$(dirname "$0")/../src/schema.sql"
