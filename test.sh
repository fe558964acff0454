#!/usr/bin/env bash
# Builds everything and runs the tests under Mono: the service in process on a fresh database,
# then the service and the site over HTTP, started (and stopped afterwards) by start.sh.
set -euo pipefail
cd "$(dirname "$0")"
trap './start.sh stop' EXIT
./start.sh
PACKAGES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/WelroRix.Tests.dll
