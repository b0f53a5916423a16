#!/usr/bin/env bash
# Builds trackIT and its tests, then runs every test (or those whose names hold an argument)
# under Xvfb with Mono. The MySQL tests use the server that TRACKIT_MYSQL names.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/trackIT.Tests.csproj -nologo -v q
export MONO_IOMAP=all
export TRACKIT_MYSQL="${TRACKIT_MYSQL:-Server=127.0.0.1;Port=3306;Database=trackit;Uid=trackit;Pwd=trackit}"
timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono tests/bin/Debug/net48/trackIT.Tests.exe "$@"
