#!/bin/bash
# The test command: builds the solution and the pty shim, then runs the tests with xunit's console
# runner under mono, inside a virtual X display, against the sensor stand-in of stubs/sensor.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/SensorCalibrator.slnx"
mkdir -p "$root/stubs/sensor/bin"
gcc -shared -fPIC -o "$root/stubs/sensor/bin/libptyserial.so" "$root/stubs/sensor/ptyserial.c" -ldl
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# Settings and calibration logs go to a folder of their own, not the user's.
XDG_CONFIG_HOME=$(mktemp -d)
export XDG_CONFIG_HOME
xvfb-run -a -s "-screen 0 1280x1024x24" env MONO_IOMAP=all LD_PRELOAD="$root/stubs/sensor/bin/libptyserial.so" \
  mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  "$root/tests/SensorCalibrator.Tests/bin/Debug/net48/SensorCalibrator.Tests.dll" -noshadow "$@"
