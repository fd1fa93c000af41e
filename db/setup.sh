#!/bin/sh
# Creates the database named by $1 (aoes when none is given) if it is missing, loads aoes.sql into
# it and grants it to the login aoes/aoes that App.config uses. Run as root on the local MariaDB.
set -e
db=${1:-aoes}
mysql -e "CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'aoes'@'localhost' IDENTIFIED BY 'aoes';
GRANT ALL ON \`$db\`.* TO 'aoes'@'localhost';"
mysql "$db" < "$(dirname "$0")/aoes.sql"
