#!/usr/bin/env bash
# Stand-in for the bank update server (PassValue.题库更新地址), which cannot be had.
# Builds the catalog's banks from SQL text into a folder and serves it on 127.0.0.1 with
# python3 -m http.server. Usage: serve.sh [port] (default 8642, as in App.config).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-8642}"
www="$(mktemp -d)"
cp "$here/tikulist.txt" "$www/"
cat "$here/../../src/tiku/示例题库.sql" "$here/示例题库-1.1.sql" | sqlite3 "$www/示例题库.db"
sqlite3 "$www/补充题库.db" < "$here/补充题库.sql"
exec python3 -m http.server "$port" --bind 127.0.0.1 --directory "$www"
