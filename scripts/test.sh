#!/usr/bin/env bash
# Builds everything and runs the tests under mono, on a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
xvfb-run -a -s "-screen 0 640x480x24" \
  mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/NorneZo.Tests/bin/Debug/NorneZo.Tests.dll -parallel none -noshadow
