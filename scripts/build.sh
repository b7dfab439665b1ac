#!/usr/bin/env bash
# Installs what is missing, then builds the native stand-in and every project.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
. scripts/env.sh
$CC32 -shared -fPIC -O2 -Wall -o stubs/qsr/libqsr.so stubs/qsr/qsr.c
dotnet build -nologo -v q tests/Zalledor.Tests/Zalledor.Tests.csproj
if [ -f example/Host/Host.csproj ]; then dotnet build -nologo -v q example/Host/Host.csproj; fi
