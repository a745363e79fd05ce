#!/usr/bin/env bash
# Starts the program: installs what is missing, builds if needed, starts the stand-ins (stubs/),
# points the program at them, and runs it (under xvfb-run where there is no display).
# The user's data goes to ${ZALVAZO_DOCUMENTS:-~/Documents}/prirolin/<user>/.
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
exe=bin/Debug/net48/zalvazo.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs/lib zalvazo.csproj -newer "$exe" -type f)" ]; then
  dotnet build zalvazo.csproj >/dev/null || { echo "build failed: dotnet build zalvazo.csproj"; exit 1; }
fi
eval "$(bash stubs/start.sh)"
export MONO_IOMAP=all
# The program is written for a Chinese Windows: its culture formats "100.00%" and dates as it expects.
export LANG=zh_CN.UTF-8
unset LC_ALL
# The program finds the user's data folder under the registry's "Personal" shell folder.
documents=${ZALVAZO_DOCUMENTS:-$HOME/Documents}
mkdir -p "$documents"
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/explorer/shell folders"
mkdir -p "$key"
printf '<values>\n<value name="Personal"\ntype="string">%s</value>\n</values>\n' "$documents" > "$key/values.xml"
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
else
  exec xvfb-run -a mono "$exe"
fi
