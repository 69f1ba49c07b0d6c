#!/usr/bin/env bash
# For working on the running site (./start.sh): rebuilds one folder's pages and the tests, then runs
# the tests of one class, e.g.  bash tests/dev.sh 017_part Site.DictionaryTests  (- builds no folder)
set -euo pipefail
cd "$(dirname "$0")/.."
exec 9>/tmp/marriage-build.lock
flock 9
[ "$1" = "-" ] || dotnet build build/Web/Part.csproj -c Release -nologo -v q -clp:ErrorsOnly -p:Part="$1" -p:BuildProjectReferences=false
dotnet build tests/Marriage.Tests -c Release -nologo -v q -clp:ErrorsOnly
flock -u 9
bash tests/run.sh --running -class "Marriage.Tests.$2"
