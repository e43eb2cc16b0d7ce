#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (inside Xvfb), then prints "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -nologo -v q || exit 1
dotnet build examples/SelteTixDemo/SelteTixDemo.csproj -nologo -v q || exit 1
# The serial tests open a socat pty as a port: Mono needs the shim that answers its modem-control ioctls.
export LD_PRELOAD="$PWD/stubs/Unit/bin/Debug/net48/libptyserial.so"
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
cd tests/bin/Debug/net48
run() { xvfb-run -a -s '-screen 0 1280x1024x24' mono "$runner" Tests.dll -nologo -noshadow | tee /tmp/xunit-out.txt; status=${PIPESTATUS[0]}; }
run
# Mono's WinForms now and then aborts the whole runtime natively; such a run ends without a summary and is run again once.
grep -qE 'Total: [0-9]+' /tmp/xunit-out.txt || run
line=$(grep -E 'Total: [0-9]+' /tmp/xunit-out.txt | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
