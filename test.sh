#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, builds a fresh test database and runs the tests under Xvfb and Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/GALSALOR.Tests -c Release -nologo -v q
bash db/create.sh galsalor_test --fresh
runner="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe"
cd tests/GALSALOR.Tests/bin/Release/net48
rc=0
xvfb-run -a mono "$runner" GALSALOR.Tests.dll -parallel none -xml results.xml "$@" || rc=$?
grep -o 'passed="[0-9]*" failed="[0-9]*"' results.xml | head -1 | sed 's/passed="\([0-9]*\)" failed="\([0-9]*\)"/\1 passed, \2 failed/'
exit $rc
