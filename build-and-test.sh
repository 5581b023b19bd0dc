#!/usr/bin/env bash
# Builds Welvevik.sln and runs every test project under tests/ with xunit's console runner under Mono.
# Prints the failed tests again, then one closing line "N passed, N failed"; exits non-zero if the build or any test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Welvevik.sln -c Release -nologo -v:q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export MONO_IOMAP=all
# screens need a display: without one, the tests run under Xvfb
x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
total=0; failed=0; rc=0; fails=""
for dll in tests/*/bin/Release/net48/*.Tests.dll; do
  [ -e "$dll" ] || continue
  out=$(mktemp)
  # a native crash inside Mono or libgdiplus (not a test's failure; it can hang in Mono's crash dumper), a process
  # ended by a signal (status above 128) that the time limit did not send, or a display that could not be opened runs
  # the assembly again, up to twice, and the last run counts; each run is bounded in time
  for try in 1 2 3; do
    set +e
    $x timeout -v -k 30 900 mono "$runner" "$dll" -noappdomain -parallel none 2>&1 | tee "$out"
    r=${PIPESTATUS[0]}
    set -e
    grep -q "Native Crash Reporting\|Could not open display" "$out" || { [ "$r" -gt 128 ] && ! grep -q "timeout: sending signal" "$out"; } || break
  done
  [ "$r" -eq 0 ] || rc=1
  failures=$(grep -A2 "\[FAIL\]" "$out" || true); [ -z "$failures" ] || fails+="$failures"$'\n'
  line=$(grep -E "Total: [0-9]+" "$out" | tail -1 || true)
  if [ -z "$line" ]; then rc=1; failed=$((failed+1)); continue; fi
  t=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
  e=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
  f=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
  s=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
  total=$((total+t-s)); failed=$((failed+f+e))
  rm -f "$out"
done
# the failed tests again at the end, where a short excerpt of the output still shows them
[ -z "$fails" ] || printf "failed:\n%s" "$fails"
echo "$((total-failed)) passed, $failed failed"
exit $rc
