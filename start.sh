#!/usr/bin/env bash
# Starts the program: installs what is missing, builds if needed, starts the stand-ins (stubs/),
# points the program at them, and runs it (under xvfb-run where there is no display).
# The user's data goes to ${ZALVAZO_DOCUMENTS:-~/Documents}/prirolin/<user>/.
set -u
cd "$(dirname "$0")"
. stubs/setup.sh
exe=bin/Debug/net48/zalvazo.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs/lib zalvazo.csproj -newer "$exe" -type f)" ]; then
  dotnet build zalvazo.csproj >/dev/null || { echo "build failed: dotnet build zalvazo.csproj"; exit 1; }
fi
# Only now the stand-ins: with their proxy in the environment the package restore would fail.
eval "$(bash stubs/start.sh)"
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
