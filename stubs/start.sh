#!/usr/bin/env bash
# Starts the program here with its stand-ins: a pty pair (/dev/ttyUSB0 for the program,
# /tmp/sensor for the sensor stand-in), the sensor and gateway stand-ins, and the program
# under Mono through the serial watcher, with the pty library preloaded. Arguments go to
# stubs/sensor.py. Uses the display in DISPLAY, or a new Xvfb one when none is set.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/SerialWatcher -v q -nologo
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/sensor &
sleep 1
python3 stubs/sensor.py /tmp/sensor "$@" &
python3 stubs/gateway.py &
[ -n "$DISPLAY" ] || xvfb="xvfb-run -a"
LD_PRELOAD=$PWD/stubs/ptyfix.so $xvfb mono stubs/SerialWatcher/bin/Debug/net48/SerialWatcher.exe
