#!/usr/bin/env bash
# Builds every part, the stand-ins, the example and the tests, then runs the tests under Mono
# (with Xvfb, since the three Ax wrappers are Windows Forms controls).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
xvfb-run -a mono tests/bin/Debug/net48/Tests.exe
