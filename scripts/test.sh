#!/usr/bin/env bash
# Builds everything and runs the tests under mono, on a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
log=$(mktemp)
xvfb-run -a -s "-screen 0 640x480x24" \
  mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/NorneZo.Tests/bin/Debug/NorneZo.Tests.dll -parallel none -noshadow | tee "$log"
# The runner's summary ("Total: 33, Errors: 0, Failed: 0, Skipped: 0") as a plain closing line.
awk '/Total:/ { for (i = 1; i <= NF; i++) v[$i] = $(i + 1); t = v["Total:"] + 0; e = v["Errors:"] + 0; f = v["Failed:"] + 0; k = v["Skipped:"] + 0
  print t - e - f - k " passed, " e + f " failed, " k " skipped" }' "$log"
rm -f "$log"
