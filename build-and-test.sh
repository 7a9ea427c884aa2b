#!/bin/bash
# Builds everything (the Win32 shim and the solution) and runs all tests under Xvfb with the stand-ins.
set -eo pipefail
cd "$(dirname "$0")"
make -s -C stubs/win32
dotnet build Client.sln -nologo -v q
# No X input method: Mono's XIM handling crashes now and then inside XFilterEvent under Xvfb.
export LD_LIBRARY_PATH="$PWD/stubs/win32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
mkdir -p test-results
status=0
: > test-results/output.txt
# Each test assembly runs in a process of its own: WinForms under Mono keeps per-process state.
for dll in tests/*/bin/Debug/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  # A run that Mono itself ends with a signal (exit code above 128) is run once more.
  for attempt in 1 2; do
    rc=0
    timeout -k 10 900 xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none -xml "test-results/$name.xml" \
      > "test-results/$name.txt" 2>&1 || rc=$?
    [ $rc -gt 128 ] && [ $attempt = 1 ] && { echo "$name: runtime ended with code $rc, running it again"; continue; }
    break
  done
  cat "test-results/$name.txt" | tee -a test-results/output.txt
  [ $rc = 0 ] || status=$rc
done
awk '/Total: [0-9]+/ { for (i = 1; i < NF; i++) { if ($i == "Total:") t += $(i+1); if ($i == "Failed:" || $i == "Errors:") f += $(i+1) } }
  END { printf "tests: %d passed, %d failed\n", t - f, f }' test-results/output.txt
exit $status
