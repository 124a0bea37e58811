#!/usr/bin/env bash
# Starts the server stand-in on 127.0.0.1:8090, then the program, on the current X display or,
# when there is none, on Xvfb (display :99).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  sleep 1
fi
mono stubs/ConnectServer/bin/Debug/ConnectServer.exe 8090 &
server=$!
trap 'kill $server' EXIT
cd src/bin/Debug
export NORNEZO_SCANS="${NORNEZO_SCANS:-$PWD/scans.txt}"
touch "$NORNEZO_SCANS"
mono NorneZo.exe
