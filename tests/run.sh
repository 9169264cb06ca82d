#!/bin/bash
# Builds the program and its tests, then runs every test under Mono on a virtual display.
# Each test class runs in a process of its own: the program's contexts are process-wide singletons and
# Mono's Windows Forms keeps state per process, so one class cannot leave anything behind for the next.
# The tests get their own HOME, so the settings and registry they write stay out of the user's.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/GarmeDorDivider.Tests/GarmeDorDivider.Tests.csproj -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
DLL=tests/GarmeDorDivider.Tests/bin/Debug/net48/GarmeDorDivider.Tests.dll
export HOME="$(mktemp -d)" MONO_IOMAP=all
passed=0; failed=0; skipped=0; rc=0
for class in $(sed -n 's/^ *public class \([A-Za-z]*Tests\)\b.*/\1/p' tests/GarmeDorDivider.Tests/*.cs | sort); do
    LOG="$HOME/$class.log"
    for try in 1 2; do
        set +e
        timeout 600 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" "$DLL" -noshadow -parallel none \
            -class "GarmeDorDivider.Tests.$class" > "$LOG" 2>&1
        code=$?
        set -e
        # Mono's Windows Forms and libgdiplus, driven from several UI threads at once (each divider has
        # its own), now and then abort the whole process in native code (SIGABRT/SIGSEGV, no summary).
        # Such a run is tried once more; a failed test is never retried.
        if grep -q "Total: " "$LOG" || { [ "$code" -ne 134 ] && [ "$code" -ne 139 ]; } || [ "$try" -eq 2 ]; then break; fi
        echo "$class: the runtime aborted in native code (exit $code); running the class again"
        grep -A12 "Native stacktrace" "$LOG" | head -14 || true
    done
    grep -v -e "GLib-WARNING" -e '^$' "$LOG" | grep -v "^  \(Discover\|Start\|Finish\)" || true
    summary=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$LOG" | tail -1)
    if [ -z "$summary" ]; then
        echo "$class: the runner ended without a summary (exit $code)"; failed=$((failed + 1)); rc=1; continue
    fi
    read total errors bad skip <<< "$summary"
    passed=$((passed + total - errors - bad - skip)); failed=$((failed + errors + bad)); skipped=$((skipped + skip))
    [ "$code" -eq 0 ] || rc=1
done
echo "tests: $passed passed, $failed failed, $skipped skipped"
exit $rc
