#!/bin/bash
# Builds the solution, starts the web-service stand-in and then the program; the stand-in stops
# when the program ends.
cd "$(dirname "$0")"
ROOT=$PWD
if ! command -v mono >/dev/null; then
	apt-get update && apt-get install -y mono-devel libgdiplus xvfb xauth || exit 1
fi
dotnet build OnlinePda.sln || exit 1

PORT=8088
(cd stubs/ObdeNixWebService/bin/Debug/net48 && exec mono ObdeNixWebService.exe $PORT) > /tmp/ObdeNixWebService.log 2>&1 &
WS_PID=$!
trap 'kill $WS_PID 2>/dev/null' EXIT
for i in $(seq 1 60); do (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.5; done

export MONO_IOMAP=all XENVIRONMENT=$ROOT/.Xresources-192
cd Lanrarex.Ixvario.ObdeNixOnlinePda.Pda/bin/Debug/net48
if [ -n "$DISPLAY" ]; then
	mono OnlinePda.exe
else
	xvfb-run -a mono OnlinePda.exe
fi
