#!/bin/bash
# Builds everything and runs the tests under Mono and a virtual display, each test in a process of
# its own (the program ends its process's UI thread when it exits, and Mono's X11 driver serves one
# UI thread). Arguments: test names (Class.Method, or Class for all of a class); default all.
# Needs PostgreSQL running with the role of db/setup.sh (see README).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -v q -nologo
out=tests/bin/Debug
# The console runner runs from the test folder, so that the program's files (Icons, XML) are
# beside Application.StartupPath, as beside the program.
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cp -u "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$out"/
tests=$(awk '/public class [A-Za-z]+Tests/ { c = $3 } /\[Fact\]/ { f = 1; next } f && /public void/ { sub(/\(.*/, "", $3); print c "." $3; f = 0 }' tests/*.cs)
if [ $# -gt 0 ]; then
    tests=$(for t in $tests; do for a in "$@"; do case "$t" in "$a"|"$a".*) echo "$t";; esac; done; done)
fi
cd "$out"
export MONO_IOMAP=all
passed=0; failed=0; failures=""
run() {
    timeout 600 xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe GARMERO.Tests.dll -noappdomain -parallel none -method "GARMERO.Tests.$t" > "$log" 2>&1 \
        && grep -q "Total: 1, Errors: 0, Failed: 0, Skipped: 0" "$log"
}
for t in $tests; do
    log="test-$t.log"
    # Now and then xvfb-run -a starts no server (the display number the last one held is not free
    # yet) and the program cannot open the display; such a run is repeated once.
    if run || { grep -q "Could not open display" "$log" && run; }; then
        passed=$((passed + 1)); echo "PASS $t"
    else
        failed=$((failed + 1)); failures="$failures $t"; echo "FAIL $t"; grep -v '^\s*at ' "$log" | tail -25
    fi
done
[ -z "$failures" ] || echo "failed:$failures"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
