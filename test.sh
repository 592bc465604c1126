#!/usr/bin/env bash
# Builds the library and runs its tests under Mono, with an X display from Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null || missing="mono-devel"
command -v xvfb-run >/dev/null || missing="$missing xvfb"
command -v xauth >/dev/null || missing="$missing xauth"
if [ -n "$missing" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build -c Release
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Release/net48/AxSuperLayoutLib.Tests.dll -parallel none
