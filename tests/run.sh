#!/bin/bash
# Builds everything and runs the tests under Mono and a virtual display.
# Needs PostgreSQL running with the role of db/setup.sh (see README).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -v q -nologo
out=tests/bin/Debug
# The console runner runs from the test folder, so that the program's files (Icons, XML) are
# beside Application.StartupPath, as beside the program.
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cp -u "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$out"/
cd "$out"
export MONO_IOMAP=all
set -o pipefail
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe GARMERO.Tests.dll -noappdomain -parallel none "$@" 2>&1 | tee test-output.log
# A runner that ended without its summary (the process died) is a failure too.
grep -q "=== TEST EXECUTION SUMMARY ===" test-output.log
