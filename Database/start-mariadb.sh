#!/bin/sh
# Installs MariaDB when it is missing, starts it on this machine and loads the schema, then the
# other products' database replacements (the other .sql files).
set -e
here=$(cd "$(dirname "$0")" && pwd)
if ! command -v mariadbd >/dev/null 2>&1 && ! command -v mysqld >/dev/null 2>&1; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe >/dev/null 2>&1 &))
    for i in $(seq 1 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb < "$here/schema.sql"
for f in "$here"/*.sql; do [ "$f" = "$here/schema.sql" ] || mariadb < "$f"; done
