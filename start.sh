#!/usr/bin/env bash
# Starts the setup program here with its stand-ins: the dialler plugged in as COM3 in run/,
# the device list that lists it, and Mono on the current display. Ends the dialler on exit.
set -e
top=$(cd "$(dirname "$0")" && pwd)
bash "$top/stubs/build.sh"
dotnet build "$top/src/AT7setup.csproj" -nologo -v q
mkdir -p "$top/run"
cd "$top/run"
rm -f COM3
echo "Prolific USB-to-Serial Comm Port (COM3)" > Win32_PnPEntity.txt
bash "$top/stubs/plug.sh" "$top/run" &
plug=$!
trap 'kill $plug 2>/dev/null' EXIT
while [ ! -e COM3 ]; do sleep 0.1; done
LD_PRELOAD="$top/stubs/libptyshim.so" mono "$top/src/bin/Debug/net48/AT7setup.exe"
