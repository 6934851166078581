#!/usr/bin/env bash
# Builds everything and runs all the tests: starts the MariaDB server that stands in for Oracle's
# when it is not running, applies stubs/setup.sql, then runs the tests under Mono with Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb < stubs/setup.sql
xvfb-run -a dotnet test InventarioCajas.slnx "$@"
