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
# One test at a time: libgdiplus is not safe to call from two threads at once.
# The output goes to a file, not a pipe, so a socat left behind by an aborted run cannot hold the run open; timeout ends a hung one.
run() {
  timeout 1200 xvfb-run -a -s '-screen 0 1280x1024x24' mono "$runner" Tests.dll -nologo -noshadow -parallel none > /tmp/xunit-out.txt 2>&1; status=$?
  pkill -f 'link=/tmp/unit-' || true
  cat /tmp/xunit-out.txt
}
run
# Mono's WinForms now and then aborts the whole runtime natively; such a run ends without a summary and is run again once.
grep -aqE 'Total: [0-9]+' /tmp/xunit-out.txt || run
line=$(grep -aE 'Total: [0-9]+' /tmp/xunit-out.txt | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
