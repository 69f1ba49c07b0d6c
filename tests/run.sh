#!/usr/bin/env bash
# Builds everything, starts the stand-ins and the site on a new database, runs all tests under Mono,
# stops what it started, and ends with the line "N passed, N failed".
#   bash tests/run.sh --running [xunit options]   runs the tests against the site already running
set -uo pipefail
cd "$(dirname "$0")/.."
mkdir -p .run
if [ "${1:-}" = "--running" ]; then
  shift
else
  rm -rf .run/db .run/sms.log web/marriage/admin/index/databaseBak
  ./start.sh > .run/start.log 2>&1 || { cat .run/start.log; ./start.sh stop; echo "0 passed, 1 failed"; exit 1; }
  trap './start.sh stop' EXIT
fi
# The runner runs in one app domain (Mono can hang unloading a second one), so it is given the
# test assembly's configuration (the connection strings) as its own.
rm -rf .run/xunit
cp -r "$(dirname "$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)")" .run/xunit
cp tests/Marriage.Tests/App.config .run/xunit/xunit.console.exe.config
MONO_IOMAP=all mono .run/xunit/xunit.console.exe tests/Marriage.Tests/bin/Release/net48/Marriage.Tests.dll -noappdomain -parallel none -xml .run/tests.xml "$@"
code=$?
total=$(grep -o 'total="[0-9]*"' .run/tests.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' .run/tests.xml | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' .run/tests.xml | head -1 | tr -dc 0-9)
skipped=$(grep -o 'skipped="[0-9]*"' .run/tests.xml | head -1 | tr -dc 0-9)
failed=$(( ${failed:-1} + ${errors:-0} ))
echo "$(( ${total:-0} - failed - ${skipped:-0} )) passed, $failed failed"
[ "$code" = 0 ] && [ "$failed" = 0 ]
