#!/bin/bash
# The start command with the sensor stand-in: builds when needed, compiles the pty shim, starts
# stubs/sensor/sensor.py on /dev/ttyUSB0 (its options, such as --range 11, are passed on) and runs
# SensorCalibrator.exe with mono from its output folder. Closing the program stops the stand-in.
# A real sensor on a real port needs none of this: run `mono SensorCalibrator.exe` from bin/.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
out="$root/src/bin/Debug/net48"
dotnet build "$root/src/SensorCalibrator.csproj" -nologo -v q
mkdir -p "$root/stubs/sensor/bin"
gcc -shared -fPIC -o "$root/stubs/sensor/bin/libptyserial.so" "$root/stubs/sensor/ptyserial.c" -ldl
python3 "$root/stubs/sensor/sensor.py" --link /dev/ttyUSB0 "$@" &
sensor=$!
trap 'kill -TERM $sensor 2>/dev/null; wait $sensor 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
cd "$out"
MONO_IOMAP=all LD_PRELOAD="$root/stubs/sensor/bin/libptyserial.so" mono SensorCalibrator.exe
