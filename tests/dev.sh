#!/usr/bin/env bash
# For working on the running site (./start.sh): rebuilds one folder's pages and the tests, then runs
# the tests whose class names match, e.g.  bash tests/dev.sh 017_part Site.DictionaryTests
set -euo pipefail
cd "$(dirname "$0")/.."
exec 9>/tmp/marriage-build.lock
flock 9
[ "$1" = "-" ] || dotnet build build/Web/Part.csproj -c Release -nologo -v q -clp:ErrorsOnly -p:Part="$1" -p:BuildProjectReferences=false
dotnet build tests/Marriage.Tests -c Release -nologo -v q -clp:ErrorsOnly
flock -u 9
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
MONO_IOMAP=all mono "$runner" tests/Marriage.Tests/bin/Release/net48/Marriage.Tests.dll -parallel none -class "Marriage.Tests.$2"
