#!/usr/bin/env bash
# Starts or stops the stand-in for the USB-I2C adapter and its chip (not the real device), linked
# as /dev/ttyUSB0:
#   bash stubs/adapter.sh start [ADDRESS]   the chip answers at the 7-bit ADDRESS, 0x20 unless given
#   bash stubs/adapter.sh stop
# A program that opens the port runs with LD_PRELOAD=stubs/bin/modemlines.so, which this builds.
set -eu
cd "$(dirname "$0")"
pidfile=bin/adapter.pid

stop()
{
    if [ -f $pidfile ]; then
        kill "$(cat $pidfile)" 2>/dev/null || true
        rm -f $pidfile
    fi
}

case "${1:-}" in
start)
    stop
    mkdir -p bin
    gcc -shared -fPIC -o bin/modemlines.so modemlines.c -ldl
    dotnet build -nologo -v q I2CAdapter.csproj >/dev/null
    socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono bin/Debug/net48/I2CAdapter.exe ${2:-0x20}" >bin/adapter.log 2>&1 &
    echo $! > $pidfile
    for i in $(seq 50); do
        [ -e /dev/ttyUSB0 ] && exit 0
        sleep 0.1
    done
    echo "the stand-in did not start: see stubs/bin/adapter.log" >&2
    exit 1
    ;;
stop)
    stop
    ;;
*)
    echo "usage: bash stubs/adapter.sh start [ADDRESS] | stop" >&2
    exit 2
    ;;
esac
