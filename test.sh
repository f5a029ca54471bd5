#!/usr/bin/env bash
# Builds bookMark and its tests, then runs the tests under Mono in a virtual X display.
# Ends with the line "N passed, N failed"; exits non-zero when a test fails.
set -eo pipefail
cd "$(dirname "$0")"
./setup.sh
dotnet build tests/bookMark.Tests.csproj -nologo -v q
log=$(mktemp)
cd tests/bin/Debug/net48
set +e
xvfb-run -a mono xunit.console.exe bookMark.Tests.dll -parallel none -noshadow 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" "$log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
rm -f "$log"
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$((failed + errors))" -eq 0 ]
