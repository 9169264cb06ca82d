#!/bin/bash
# Builds the program and its tests, then runs every test under Mono on a virtual display.
# The tests get their own HOME, so the settings and registry they write stay out of the user's.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/GarmeDorDivider.Tests/GarmeDorDivider.Tests.csproj -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME="$(mktemp -d)" MONO_IOMAP=all
LOG="$HOME/xunit.log"
set +e
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" \
    tests/GarmeDorDivider.Tests/bin/Debug/net48/GarmeDorDivider.Tests.dll -noshadow -parallel none 2>&1 | tee "$LOG"
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as a plain closing line: passed = total - errors - failed - skipped.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$LOG" | tail -1 |
    { read total errors failed skipped; echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
exit $rc
