#!/usr/bin/env bash
# Builds the program if needed, starts PostgreSQL, creates the database galsalor if it is absent and starts the program
# (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
[ -f src/bin/Release/net48/GALSALOR.exe ] || dotnet build src -c Release -nologo -v q
bash db/create.sh galsalor
cd src/bin/Release/net48
if [ -n "${DISPLAY:-}" ]; then exec mono GALSALOR.exe; else exec xvfb-run -a mono GALSALOR.exe; fi
