#!/bin/bash
# Builds the program and its tests, then runs every test under Mono on a virtual display.
# The tests get their own HOME, so the settings and registry they write stay out of the user's.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/GarmeDorDivider.Tests/GarmeDorDivider.Tests.csproj -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME="$(mktemp -d)" MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" \
    tests/GarmeDorDivider.Tests/bin/Debug/net48/GarmeDorDivider.Tests.dll -noshadow -parallel none
