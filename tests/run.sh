#!/usr/bin/env bash
# Builds the program and the tests, then runs every test under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" mono --debug "$runner" tests/bin/Debug/net48/Player.Tests.dll -noshadow ${TEST_FILTER:-} "$@"
