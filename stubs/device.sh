#!/usr/bin/env bash
# Stand-in for the LC meter on a serial line. socat makes a pseudo-terminal and links the
# program's end in /dev, under a name that Mono's SerialPort.GetPortNames lists. Each line read
# on standard input goes to the program ended with "\r\n"; each line the program writes is
# printed. It sends nothing of its own.
# Usage: bash stubs/device.sh [port, default /dev/ttyUSB0]
exec socat STDIO,ignoreeof PTY,raw,echo=0,crlf,link="${1:-/dev/ttyUSB0}"
