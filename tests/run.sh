#!/bin/bash
# Builds the whole solution and runs every test under Mono (inside Xvfb when no display is set).
set -e
cd "$(dirname "$0")/.."
dotnet build TenderTool.slnx -c Debug -v q -nologo
export MONO_IOMAP=all
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
CMD=(mono "$RUNNER" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow "$@")
if [ -z "$DISPLAY" ]; then xvfb-run -a "${CMD[@]}"; else "${CMD[@]}"; fi
