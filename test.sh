#!/usr/bin/env bash
# Installs what is missing, builds the program and the stand-ins, and runs every test.
# Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v openssl >/dev/null || need="$need openssl"
if [ -n "$need" ]; then
  apt-get update -q >/dev/null && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need >/dev/null || exit 1
fi
export MONO_IOMAP=all
# The program is written for a Chinese Windows: its culture formats "100.00%" and dates as it expects.
export LANG=zh_CN.UTF-8
unset LC_ALL
export DOTNET_CLI_UI_LANGUAGE=en VSLANG=1033
eval "$(bash stubs/start.sh)"
out=$(mktemp)
xvfb-run -a dotnet test tests/zalvazo.Tests 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
line=$(grep -E "(Passed|Failed)! +- Failed: " "$out" | tail -n 1)
passed=$(echo "$line" | sed -nE 's/.*Passed: +([0-9]+).*/\1/p')
failed=$(echo "$line" | sed -nE 's/.*Failed: +([0-9]+).*/\1/p')
rm -f "$out"
bash stubs/start.sh stop
echo "${passed:-0} passed, ${failed:-1} failed"
[ "$status" -eq 0 ] && [ -n "$line" ]
