#!/usr/bin/env bash
# Builds and runs the example: example.sh PICTURE FROM-ADDRESS TO-ADDRESS TEXT
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/Example.csproj -nologo -v q >/dev/null
xvfb-run -a mono example/bin/Debug/net48/Example.exe "$@"
