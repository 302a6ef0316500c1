#!/usr/bin/env bash
# Builds everything and runs the tests with the DigiStore24 licence-server stand-in running.
# The form tests need a display: run it under `xvfb-run -a` where there is none.
set -e
cd "$(dirname "$0")/.."
python3 stubs/digistore24_server.py 2>/dev/null &
trap "kill $! 2>/dev/null || true" EXIT
dotnet build Tests/Tests.csproj
MONO_IOMAP=all mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests/bin/Debug/net48/Tests.dll
