#!/bin/bash
# Stand-in for the caller-ID box on a serial line: a pseudo-terminal pair (socat) and the incoming-call frame FF 55 AA 00 len A0 00 00 <number> 0D.
# The frame goes out in one write, as the box sends it.
# Mono's SerialPort sets the modem lines, which a pty refuses: run POSV with LD_PRELOAD=DIR/ptyserial.so (built here from ptyserial.c).
# Usage: callerid.sh pair DIR        make DIR/box (this end) and DIR/pos (the till's port, telephone_parameter "port"); runs until killed
#        callerid.sh call DIR NUMBER  the box reports a call from NUMBER
set -e
case "$1" in
  pair)
    mkdir -p "$2"
    gcc -shared -fPIC -o "$2/ptyserial.so" "$(dirname "$0")/ptyserial.c" -ldl
    exec socat -d pty,raw,echo=0,link="$2/box" pty,raw,echo=0,link="$2/pos" ;;
  call)
    number="$3"
    len=$(( ${#number} + 3 ))
    printf "\\xff\\x55\\xaa\\x00\\x$(printf %02x $len)\\xa0\\x00\\x00%s\\r" "$number" > "$2/box" ;;
  *)
    echo "usage: $0 pair DIR | call DIR NUMBER" >&2; exit 2 ;;
esac
