#!/usr/bin/env bash
# Start programu: ./start.sh (okno zaświadczeń) albo ./start.sh oddzialy (okno oddziałów firmy).
set -e
cd "$(dirname "$0")"
./setup.sh
dotnet build src -c Release -v q -nologo
MONO_IOMAP=all exec mono src/bin/Release/net48/ProgramKierowcyTirFB.exe "$@"
