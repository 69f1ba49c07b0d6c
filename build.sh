#!/usr/bin/env bash
# Builds the site into web/bin, the stand-ins and the tests, and installs the datagrid scripts into web/.
set -euo pipefail
cd "$(dirname "$0")"
exec 9>/tmp/marriage-build.lock
flock 9
for p in stubs/SqlServer stubs/OutsideHosts build/Layers tests/Marriage.Tests; do
  dotnet build "$p" -c Release -nologo -v q -clp:ErrorsOnly
done
for part in $(cat build/Web/parts); do
  dotnet build build/Web/Part.csproj -c Release -nologo -v q -clp:ErrorsOnly -p:Part="$part" -p:BuildProjectReferences=false
done
if [ ! -f web/easyui/js/jquery.easyui.min.js ]; then
  rm -rf .run/npm && mkdir -p .run/npm
  npm install --prefix .run/npm --no-save --silent jquery-easyui@1.5.21
  cp -r .run/npm/node_modules/jquery-easyui web/easyui
fi
