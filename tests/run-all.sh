#!/usr/bin/env bash
# Builds the whole solution and runs every test: the net10.0 tests with dotnet test, the net48
# tests (program 2 and its data layer) under Mono with xunit's console runner.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build BackEnd.sln -nologo -v:q
dotnet test tests/ZaldeVel.Tests/ZaldeVel.Tests.csproj --no-build -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all mono "$runner" tests/CalreNix.Tests/bin/Debug/net48/CalreNix.Tests.dll -parallel none
