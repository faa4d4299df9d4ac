#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, builds a fresh test database ($GALSALOR_TESTDB, default
# galsalor_test) and runs the tests under Xvfb and Mono; further arguments go to the xunit runner.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/GALSALOR.Tests -c Release -nologo -v q
db="${GALSALOR_TESTDB:-galsalor_test}"
bash db/create.sh "$db" --fresh
runner="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe"
cd tests/GALSALOR.Tests/bin/Release/net48
sed -i "s/Database=[^;]*;/Database=$db;/" GALSALOR.Tests.dll.config
rc=0
xvfb-run -a mono "$runner" GALSALOR.Tests.dll -parallel none -xml results.xml "$@" || rc=$?
grep -o 'passed="[0-9]*" failed="[0-9]*"' results.xml | head -1 | sed 's/passed="\([0-9]*\)" failed="\([0-9]*\)"/\1 passed, \2 failed/'
exit $rc
