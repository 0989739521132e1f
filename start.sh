#!/usr/bin/env bash
# Starts the program with its stand-ins (see README.md).
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q src/EVMETO.csproj
source stubs/start-standins.sh
cd src/bin/Debug/net48
MONO_IOMAP=all LANG=tr_TR.UTF-8 LD_PRELOAD="$MODEM_PRELOAD" exec mono EVMETO.exe
