#!/usr/bin/env bash
# Stand-in for plugging the dialler's USB-to-serial cable in: in the folder $1 it makes COM3
# a pseudo-terminal link whose other end is the dialler stand-in, until this process is ended.
here=$(cd "$(dirname "$0")" && pwd)
cd "$1" || exit 1
exec socat PTY,link=COM3,raw,echo=0 EXEC:"mono $here/dialler/bin/Debug/net48/dialler.exe"
