#!/usr/bin/env bash
# Builds and starts FlowNChart, with the DigiStore24 licence-server stand-in running in the
# background. Uses $DISPLAY, or xvfb-run where there is none.
set -e
cd "$(dirname "$0")"
dotnet build 002_FENLAVIAFlowNChart/src
python3 stubs/digistore24_server.py 2>/dev/null &
export MONO_IOMAP=all
program=002_FENLAVIAFlowNChart/src/bin/Debug/net48/FlowNChart.exe
if [ -n "$DISPLAY" ]; then mono $program; else xvfb-run -a mono $program; fi
