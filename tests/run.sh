#!/usr/bin/env bash
# Builds both programs and the tests, starts the stand-in server (stubs/) on a copy of its data,
# then runs every test under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export STUB_DATA=$(mktemp -d)
cp stubs/data/* "$STUB_DATA"
python3 stubs/server.py 8765 "$STUB_DATA" &
server=$!
trap 'kill $server; rm -rf "$STUB_DATA"' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; do sleep 0.1; done
http_proxy=http://127.0.0.1:8765 MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow
