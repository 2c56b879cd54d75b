#!/usr/bin/env bash
# ./core.sh test: installs what is missing, starts MariaDB, loads the schema into the tests' database, runs the tests.
# ./core.sh start: the same installs, loads the schema into the site's database when it is missing, builds the site
# and serves it with fastcgi-mono-server4 behind nginx at http://127.0.0.1:8080/.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete mariadb-server fonts-dejavu-core mono-fastcgi-server4 nginx-light"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi
mariadb-admin ping > /dev/null 2>&1 || service mariadb start
mariadb -e "CREATE USER IF NOT EXISTS core@localhost IDENTIFIED BY 'core';
    GRANT ALL ON core_backoffice.* TO core@localhost; GRANT ALL ON core_backoffice_test.* TO core@localhost;"
case "${1:-}" in
    test)
        mariadb -e "DROP DATABASE IF EXISTS core_backoffice_test; CREATE DATABASE core_backoffice_test;"
        mariadb core_backoffice_test < src/CORE.Infrastructure/Schema.sql
        dotnet test tests/CORE.Tests
        ;;
    start)
        if ! mariadb -e "USE core_backoffice" 2> /dev/null; then
            mariadb -e "CREATE DATABASE core_backoffice;"
            mariadb core_backoffice < src/CORE.Infrastructure/Schema.sql
        fi
        dotnet build src/CORE.BackOffice.UI
        nginx -p "$PWD" -c nginx.conf
        exec fastcgi-mono-server4 /applications=/:"$PWD/src/CORE.BackOffice.UI" /socket=tcp:127.0.0.1:9000
        ;;
    *)
        echo "usage: $0 test|start" >&2
        exit 2
        ;;
esac
