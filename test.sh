#!/usr/bin/env bash
# Builds the library, the example and the tests, then runs the tests under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/TeltaZo.Example.csproj
dotnet build tests/TeltaZo.Tests.csproj
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
xvfb-run -a mono "${packages}xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/bin/Debug/net48/TeltaZo.Tests.dll -noappdomain -parallel none
