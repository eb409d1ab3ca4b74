#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and runs all tests on a virtual display.
set -e
cd "$(dirname "$0")/.."
bash stubs/build.sh
LD_PRELOAD="$PWD/stubs/libptyshim.so" xvfb-run -a -s "-screen 0 1920x1200x24" \
    dotnet test tests/AT7setup.Tests.csproj --logger "console;verbosity=normal"
