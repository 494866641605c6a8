#!/bin/bash
# Starts the card designer; an optional argument is a .bzm card to open. Uses Xvfb when no display is set.
cd "$(dirname "$0")"
export MONO_IOMAP=all
exe=src/bin/Debug/net48/RalsaLix.exe
[ -f "$exe" ] || dotnet build src/RalsaLix.csproj -nologo
if [ -n "$DISPLAY" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
