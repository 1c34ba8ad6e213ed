#!/usr/bin/env bash
# Starts the program as a user runs it here: builds it with the serial-event launcher and the
# modem-line library (stubs/), starts the device stand-in on /dev/ttyUSB0 with this command's
# standard input, and runs the program on the current X display. Ends when the window closes.
set -e
cd "$(dirname "$0")/stubs"
dotnet build launcher -nologo -v q
mkdir -p bin && gcc -shared -fPIC -o bin/modemlines.so modemlines.c -ldl
bash device.sh <&0 &
device=$!
trap 'kill $device' EXIT
LD_PRELOAD=$PWD/bin/modemlines.so MONO_IOMAP=all mono launcher/bin/Debug/net48/LC_Meter.Launcher.exe
