#!/usr/bin/env bash
# Builds the stand-ins: the dialler (stubs/dialler) and the pty ioctl shim (stubs/libptyshim.so).
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/libptyshim.so" "$here/ptyshim.c" -ldl
dotnet build "$here/dialler/dialler.csproj" -nologo -v q
