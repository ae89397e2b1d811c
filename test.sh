#!/usr/bin/env bash
# Buduje program i uruchamia testy na własnej, świeżej bazie i własnym config.ini.
set -e
cd "$(dirname "$0")"
export XDG_CONFIG_HOME=$(mktemp -d) MONO_IOMAP=all
BAZA=/var/lib/firebird/3.0/data/kierowcy-testy.fdb
rm -f "$BAZA"
./setup.sh "$BAZA"
xvfb-run -a dotnet test
