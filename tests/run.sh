#!/bin/bash
# The test command: builds and starts StudentHostel (start.sh), runs the tests on Mono, stops what it started.
cd "$(dirname "$0")/.."
bash start.sh || exit 1
trap 'bash start.sh stop' EXIT
dotnet build tests/StudentHostel.Tests/StudentHostel.Tests.csproj -nologo -v q || exit 1
PACKAGES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
RUNNER="$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$RUNNER" tests/StudentHostel.Tests/bin/StudentHostel.Tests.dll -parallel none | tee .run/tests.log
STATUS=${PIPESTATUS[0]}
# The plain closing line: N passed, N failed.
grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' .run/tests.log | tail -1 \
    | awk -F'[:,] *' '{ print $2 - $4 - $6 " passed, " $4 + $6 " failed" }'
exit $STATUS
