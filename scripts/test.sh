#!/usr/bin/env bash
# Builds everything and runs the tests under the 32-bit Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/build.sh
. scripts/env.sh
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
mono32 "$PACKAGES/xunit.runner.console/2.9.3/tools/net452/xunit.console.x86.exe" tests/Zalledor.Tests/bin/Debug/net48/Zalledor.Tests.dll -noshadow "$@"
