#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, starts the stand-ins with an empty SQL data
# folder and a reader state file of the tests' own, and runs every test under Mono.
# The last line it prints is "N passed, N failed".
cd "$(dirname "$0")/.."
root=$(pwd)
dotnet build -nologo -v q tests/EVMETO.Tests/EVMETO.Tests.csproj || { echo "0 passed, 1 failed"; exit 1; }
SQL_DATA=$(mktemp -d)
KALEM_STATE=$(mktemp)
export SQL_DATA KALEM_STATE
source stubs/start-standins.sh || { echo "0 passed, 1 failed"; exit 1; }
rm -f "$root/.run/tests.xml"
cd tests/EVMETO.Tests/bin/Debug/net48
MONO_IOMAP=all LANG=tr_TR.UTF-8 LD_PRELOAD="$MODEM_PRELOAD" \
    mono xunit.console.exe EVMETO.Tests.dll -noshadow -noappdomain -xml "$root/.run/tests.xml" "$@"
code=$?
kill $KALEM_PID $SQL_PID $XVFB_PID 2>/dev/null
rm -f "$root/.run/standins.pid"
if [ -f "$root/.run/tests.xml" ]; then
    passed=$(grep -o 'passed="[0-9]*"' "$root/.run/tests.xml" | head -1 | tr -dc 0-9)
    failed=$(grep -o 'failed="[0-9]*"' "$root/.run/tests.xml" | head -1 | tr -dc 0-9)
    echo "${passed:-0} passed, ${failed:-0} failed"
else
    echo "0 passed, 1 failed"
fi
exit $code
