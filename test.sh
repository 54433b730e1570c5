#!/bin/bash
# Builds the solution, starts the web-service stand-in, runs the xunit tests under Xvfb and
# prints "N passed, N failed" as the last line.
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
LOG=$(mktemp)
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
	tests/OnlinePda.Tests/bin/Debug/net48/OnlinePda.Tests.dll -parallel none -noshadow -noappdomain > "$LOG" 2>&1 &
RUNNER=$!
tail -f "$LOG" --pid=$RUNNER &
# The program's worker threads may still be waiting on its closed screens when the run is over:
# once the summary is written, the runner gets a few seconds to end and is then stopped.
for i in $(seq 1 3600); do
	grep -q "Total: [0-9]" "$LOG" && break
	kill -0 $RUNNER 2>/dev/null || break
	sleep 1
done
for i in $(seq 1 10); do kill -0 $RUNNER 2>/dev/null || break; sleep 1; done
pkill -P $RUNNER 2>/dev/null; pkill -f "xunit.console.exe tests/OnlinePda.Tests" 2>/dev/null
sleep 1
SUMMARY=$(grep -E "Total: [0-9]+" "$LOG" | tail -1)
TOTAL=$(echo "$SUMMARY" | sed -E 's/.*Total: ([0-9]+).*/\1/')
FAILED=$(echo "$SUMMARY" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
ERRORS=$(echo "$SUMMARY" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
SKIPPED=$(echo "$SUMMARY" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -z "$SUMMARY" ] && TOTAL=0 FAILED=0 ERRORS=1 SKIPPED=0
PASSED=$((TOTAL - FAILED - ERRORS - SKIPPED))
echo "$PASSED passed, $((FAILED + ERRORS)) failed"
[ "$PASSED" -gt 0 ] && [ $((FAILED + ERRORS)) -eq 0 ]
