#!/usr/bin/env bash
# Builds everything and runs the tests under the 32-bit Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/build.sh
. scripts/env.sh
OUT=tests/Zalledor.Tests/bin/Debug/net48
mono32 "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net452/xunit.console.x86.exe" "$OUT/Zalledor.Tests.dll" -noshadow "$@"
