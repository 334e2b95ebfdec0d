#!/usr/bin/env bash
# Builds both programs and the tests, then runs every test under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll
