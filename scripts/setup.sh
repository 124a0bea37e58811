#!/usr/bin/env bash
# Installs what the build, the tests and the program need (Debian's packages), then builds the
# program, the stand-ins in stubs/ and the tests.
set -euo pipefail
cd "$(dirname "$0")/.."

need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc)
[ -e /usr/lib/x86_64-linux-gnu/libsqlite3.so.0 ] || [ -e /usr/lib/aarch64-linux-gnu/libsqlite3.so.0 ] || need+=(libsqlite3-0)
[ -e /usr/share/wine/fonts/tahoma.ttf ] || need+=(fonts-wine)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

# The screens are laid out for Tahoma; Wine's free Tahoma stands in for it.
if ! fc-list 2>/dev/null | grep -qi tahoma; then
  mkdir -p "$HOME/.fonts"
  cp /usr/share/wine/fonts/tahoma*.ttf "$HOME/.fonts/"
  fc-cache -f >/dev/null 2>&1 || true
fi

dotnet build tests/NorneZo.Tests/NorneZo.Tests.csproj -nologo -v q
