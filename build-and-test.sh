#!/usr/bin/env bash
# Restores and builds JALLATIX.CU.sln, then runs every test project under Mono with an Xvfb
# display. The last line is "N passed, N failed": a failed build, a test assembly that gives no
# summary (one that does not load) and a run that finds no test assembly each count as one failure.
set -euo pipefail
cd "$(dirname "$0")"
if ! dotnet build JALLATIX.CU.sln -c Release -nologo -v q -clp:ErrorsOnly; then
  echo "0 passed, 1 failed"
  exit 1
fi
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# Microsoft.Data.Sqlite's native loader asks for libdl.so; Debian ships only libdl.so.2.
libdir="$PWD/artifacts/libdl"
mkdir -p "$libdir"
ln -sf "$(ldconfig -p | awk '/libdl\.so\.2 .*x86-64|libdl\.so\.2 .*AArch64/ {print $NF; exit}')" "$libdir/libdl.so"
export LD_LIBRARY_PATH="$libdir${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export MONO_IOMAP=all
passed=0; failed=0; assemblies=0
for dll in artifacts/bin/*.Tests/release/*.Tests.dll; do
  [ -e "$dll" ] || continue
  assemblies=$((assemblies + 1))
  out=$(xvfb-run -a mono "$runner" "$dll" -noappdomain -parallel none 2>&1) || true
  echo "$out"
  line=$(echo "$out" | grep -E '^ *[^ ]+ +Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' | tail -1) || true
  if [ -z "$line" ]; then failed=$((failed + 1)); continue; fi
  total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  fails=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  passed=$((passed + total - fails - skipped))
  failed=$((failed + fails + errors))
done
if [ "$assemblies" -eq 0 ]; then echo "no test assembly found"; failed=$((failed + 1)); fi
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
