#!/bin/bash
# Builds the app, the stand-ins and the tests, then runs the tests under Mono and Xvfb
# with a scratch HOME so that saved settings stay out of the user's own.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/ProjectApp.Tests/ProjectApp.Tests.csproj -nologo -v q
out=tests/ProjectApp.Tests/bin/Debug/net48
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
scratch=$(mktemp -d)
set +e
HOME=$scratch MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/ProjectApp.Tests.dll" -parallel none -noshadow | tee "$scratch/log"
rc=${PIPESTATUS[0]}
rm -rf "$scratch/.config"
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$scratch/log" | tail -1 |
  while read t e f s; do echo "$((t - e - f - s)) passed, $((f + e)) failed"; done
exit $rc
