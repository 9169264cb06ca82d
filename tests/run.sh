#!/bin/bash
# Builds the program and its tests, then runs every test under Mono on a virtual display.
# Each test class runs in a process of its own: the program's contexts are process-wide singletons and
# Mono's Windows Forms keeps state per process, so one class cannot leave anything behind for the next.
# The tests get their own HOME, so the settings and registry they write stay out of the user's.
# All runs together end within ALL_RUNS seconds, each run within RUN_LIMIT of what is left; a class not
# run for lack of time counts as failed.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/GarmeDorDivider.Tests/GarmeDorDivider.Tests.csproj -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
DLL=tests/GarmeDorDivider.Tests/bin/Debug/net48/GarmeDorDivider.Tests.dll
ALL_RUNS=1200; RUN_LIMIT=240; DEADLINE=$((SECONDS + ALL_RUNS))
# no-gdb-backtrace also turns off Mono's crash dumper, which can hang after a native crash instead of ending it.
export HOME="$(mktemp -d)" MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
passed=0; failed=0; skipped=0; rc=0
for class in $(sed -n 's/^ *public class \([A-Za-z]*Tests\)\b.*/\1/p' tests/GarmeDorDivider.Tests/*.cs | sort); do
    LOG=
    for try in 1 2; do
        left=$((DEADLINE - SECONDS))
        if [ "$left" -le 0 ]; then echo "$class: not run (try $try): the $ALL_RUNS s for all runs are used up"; break; fi
        LOG="$HOME/$class.$try.log"
        set +e
        timeout -k 10 $((left < RUN_LIMIT ? left : RUN_LIMIT)) xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" "$DLL" \
            -noshadow -parallel none -class "GarmeDorDivider.Tests.$class" > "$LOG" 2>&1
        code=$?
        set -e
        grep -v -e "GLib-WARNING" -e '^$' "$LOG" | grep -v "^  \(Discover\|Start\|Finish\)" || true
        [ "$code" -ne 124 ] && [ "$code" -ne 137 ] || echo "$class: stopped after its time ran out (exit $code)"
        # Mono's Windows Forms and libgdiplus, driven from several UI threads at once (each divider has
        # its own), now and then abort the whole process in native code (SIGABRT/SIGSEGV, no summary), and
        # on rare occasions the crash then hangs until the run's time is up.
        # Such a run is tried once more unless it logged a failed test; both logs are kept and printed.
        if grep -q -e "Total: " -e "\[FAIL\]" "$LOG" || { [ "$code" -ne 134 ] && [ "$code" -ne 139 ] && ! grep -q "^Got a SIG" "$LOG"; } || [ "$try" -eq 2 ]; then break; fi
        echo "$class: the runtime aborted in native code (exit $code); running the class again"
        grep -A12 "Native stacktrace" "$LOG" | head -14 || true
    done
    summary=$([ -z "$LOG" ] || sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$LOG" | tail -1)
    if [ -z "$summary" ]; then
        [ -z "$LOG" ] || echo "$class: the runner ended without a summary (exit $code)"
        bad=$([ -z "$LOG" ] || grep -c "\[FAIL\]" "$LOG" || true)
        failed=$((failed + (${bad:-0} > 0 ? bad : 1))); rc=1; continue
    fi
    read total errors bad skip <<< "$summary"
    passed=$((passed + total - errors - bad - skip)); failed=$((failed + errors + bad)); skipped=$((skipped + skip))
    [ "$code" -eq 0 ] || rc=1
done
echo "tests: $passed passed, $failed failed, $skipped skipped"
exit $rc
