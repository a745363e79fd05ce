#!/usr/bin/env bash
# Installs what is missing, builds the program and the stand-ins, and runs every test.
# Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")"
. stubs/setup.sh
export DOTNET_CLI_UI_LANGUAGE=en VSLANG=1033
out=$(mktemp)
# Restore and build before the stand-in proxy is in the environment; the tests run through it.
dotnet build tests/zalvazo.Tests 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
if [ "$status" -eq 0 ]; then
  eval "$(bash stubs/start.sh)"
  xvfb-run -a dotnet test --no-build tests/zalvazo.Tests 2>&1 | tee "$out"
  status=${PIPESTATUS[0]}
fi
line=$(grep -E "(Passed|Failed)! +- Failed: " "$out" | tail -n 1)
passed=$(echo "$line" | sed -nE 's/.*Passed: +([0-9]+).*/\1/p')
failed=$(echo "$line" | sed -nE 's/.*Failed: +([0-9]+).*/\1/p')
rm -f "$out"
bash stubs/start.sh stop
echo "${passed:-0} passed, ${failed:-1} failed"
[ "$status" -eq 0 ] && [ -n "$line" ]
