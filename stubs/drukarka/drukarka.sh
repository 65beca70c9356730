#!/bin/sh
# Stands in for the dot-matrix serial printer: socat's pty, linked as PORT in FOLDER, appends what
# the program sends to FILE. Usage: drukarka.sh FOLDER PORT FILE   (e.g. . com6 wydruk.txt)
# The program must run with LD_PRELOAD=<this folder>/bin/pty_ioctl.so (built here when missing).
# Prints socat's pid, also kept in FOLDER/PORT.pid. Without arguments it only builds the library.
set -e
d=$(cd "$(dirname "$0")" && pwd)
[ -f "$d/bin/pty_ioctl.so" ] || { mkdir -p "$d/bin"; gcc -shared -fPIC -o "$d/bin/pty_ioctl.so" "$d/pty_ioctl.c" -ldl; }
[ $# -gt 0 ] || exit 0
cd "$1"
rm -f "$2"
socat -u pty,raw,echo=0,link="$2",ignoreeof OPEN:"$3",creat,append </dev/null >/dev/null 2>&1 &
echo $! >"$2.pid"
for i in 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20; do [ -e "$2" ] && break; sleep 0.1; done
echo $!
