#!/usr/bin/env bash
# Przygotowanie maszyny (Debian, root): pakiety, serwer Firebird z hasłem SYSDBA masterkey,
# baza z db/ (gdy jej nie ma) i config.ini (baza, użytkownik, hasło), który czyta Connection.getConnectionString.
# Użycie: ./setup.sh [plik bazy]; config.ini trafia do ${XDG_CONFIG_HOME:-~/.config}/Sokaris/Kierowcy/.
set -e
cd "$(dirname "$0")"
BAZA=${1:-/var/lib/firebird/3.0/data/kierowcy.fdb}

BRAK=$(for p in mono-complete xvfb firebird3.0-server firebird3.0-utils gcc; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$BRAK" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $BRAK
fi

pgrep -x firebird >/dev/null || /etc/init.d/firebird3.0 start
for i in $(seq 30); do (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 1; done

. /etc/firebird/3.0/SYSDBA.password
if [ "$ISC_PASSWORD" != masterkey ]; then
  gsec -user sysdba -password "$ISC_PASSWORD" -modify sysdba -pw masterkey
  sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' /etc/firebird/3.0/SYSDBA.password
fi

if [ ! -f "$BAZA" ]; then
  { echo "set names utf8; create database 'localhost:$BAZA' user 'SYSDBA' password 'masterkey' default character set UTF8;"
    cat db/schemat.sql db/dane.sql; } > /tmp/baza-kierowcy.sql
  isql-fb -q -bail -i /tmp/baza-kierowcy.sql
fi

KONFIG=${XDG_CONFIG_HOME:-$HOME/.config}/Sokaris/Kierowcy
if [ ! -f "$KONFIG/config.ini" ]; then
  mkdir -p "$KONFIG"
  printf '[DB]\nPath=%s\n' "$BAZA" > "$KONFIG/config.ini"
fi
grep -q '^User=' "$KONFIG/config.ini" || printf 'User=sysdba\nPassword=masterkey\n' >> "$KONFIG/config.ini"
