#!/usr/bin/env bash
# Starts Shareaza Cleaner under Mono, building it first when it is missing or older than its sources.
# Arguments are passed on (e.g. ./run.sh /kill).
set -e
cd "$(dirname "$0")"
out=ShareazaCleaner/src/bin/Debug/net48
exe="$out/ShareazaCleaner.exe"
if [ ! -f "$exe" ] || [ -n "$(find ZalvaNix ShareazaCleaner stubs -newer "$exe" -type f -not -path '*/bin/*' -not -path '*/obj/*' | head -n 1)" ]; then
  dotnet build ShareazaCleaner/src/ShareazaCleaner.csproj -nologo -v q
fi
# Mono reports a process by the name of its runtime binary, so the program runs under a copy of it
# named ShareazaCleaner, which /kill's GetProcessesByName("ShareazaCleaner") then finds.
[ -x "$out/ShareazaCleaner" ] || cp "$(readlink -f "$(command -v mono)")" "$out/ShareazaCleaner"
exec "$out/ShareazaCleaner" "$exe" "$@"
