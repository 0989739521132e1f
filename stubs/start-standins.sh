#!/usr/bin/env bash
# Builds and starts the stand-ins (stubs/): the SQL Server stand-in on 127.0.0.1 (instance
# SQLEXPRESS, the login of src/GND.XML), the reader stand-in at /dev/ttyUSB0 with the
# LD_PRELOAD library that Mono needs for it, and an Xvfb screen when DISPLAY is not set.
# Source it: it exports DISPLAY and MODEM_PRELOAD, leaves the stand-ins running and sets their
# process ids: KALEM_PID, SQL_PID and XVFB_PID (empty when it started no Xvfb).
# SQL_DATA: the SQL data folder (default .run/sqldata); KALEM_STATE: the reader's state file
# (default stubs/kalem/kalem.txt).
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
run="$root/.run"
mkdir -p "$run" "$root/stubs/kalem/build"
SQL_DATA=${SQL_DATA:-$run/sqldata}
KALEM_STATE=${KALEM_STATE:-$root/stubs/kalem/kalem.txt}
export SQL_DATA KALEM_STATE

gcc -O2 -o "$root/stubs/kalem/build/kalem" "$root/stubs/kalem/kalem.c" || return 1
gcc -shared -fPIC -o "$root/stubs/kalem/build/libmodem.so" "$root/stubs/kalem/modem.c" -ldl || return 1
dotnet build -nologo -v q "$root/stubs/SqlServer/SqlServer.csproj" > "$run/sqlserver-build.log" || { cat "$run/sqlserver-build.log"; return 1; }
export MODEM_PRELOAD="$root/stubs/kalem/build/libmodem.so"

# The stand-ins that an earlier start left running hold the port and /dev/ttyUSB0.
kill $(cat "$run/standins.pid" 2>/dev/null) 2>/dev/null && sleep 0.5
"$root/stubs/kalem/build/kalem" "$KALEM_STATE" /dev/ttyUSB0 > "$run/kalem.log" 2>&1 &
KALEM_PID=$!
dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port 14330 --instance SQLEXPRESS \
    --login sa --password Devriye.2026 --data "$SQL_DATA" > "$run/sqlserver.log" 2>&1 &
SQL_PID=$!
echo "$KALEM_PID $SQL_PID" > "$run/standins.pid"
XVFB_PID=
if [ -z "${DISPLAY:-}" ]; then
    n=77
    while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
    rm -f /tmp/.X11-unix/X$n   # left by a screen that has just ended: it would pass the wait below
    Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp > "$run/xvfb.log" 2>&1 &
    XVFB_PID=$!
    export DISPLAY=:$n
fi
for i in $(seq 100); do
    grep -q "instance" "$run/sqlserver.log" 2>/dev/null && [ -e /dev/ttyUSB0 ] &&
        [ -e "/tmp/.X11-unix/X${DISPLAY#:}" ] && break
    sleep 0.2
done
