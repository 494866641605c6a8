#!/bin/bash
# Restores and builds everything, then runs the tests under Xvfb (the forms need a display).
set -e -o pipefail
cd "$(dirname "$0")"
dotnet build tests/RalsaLix.Tests/RalsaLix.Tests.csproj -nologo
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The runner sits beside the tests, so Application.StartupPath is the folder holding Images\.
bin=tests/RalsaLix.Tests/bin/Debug/net48
cp "$(dirname "$runner")"/* "$bin"/
export MONO_IOMAP=all
xvfb-run -a mono "$bin/xunit.console.exe" "$bin/RalsaLix.Tests.exe" -noshadow -parallel none -xml TestResults.xml "$@"
