#!/bin/bash
# Builds libgcd (cmake), the C# projects (dotnet) and runs the xunit tests under mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
cmake -S src/libgcd -B build
cmake --build build -j2
dotnet build tests/GCDTests.csproj -c Debug
out=tests/bin/Debug/net48
timeout 1800 xvfb-run -a mono "$out/xunit/xunit.console.exe" "$out/GCDTests.dll" -noappdomain -parallel none "$@"
