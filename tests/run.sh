#!/usr/bin/env bash
# Builds the program and its tests, starts a Mumble server (murmurd) and the Open Trivia DB stand-in
# on loopback, and runs all tests with the xunit console runner under Mono and Xvfb.
# Usage (from anywhere): bash tests/run.sh [xunit.console options, e.g. -method "*Literal*"]
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"

dotnet build tests/MumbleTriviaBot.Tests -c Release -nologo -v q
out="$root/tests/MumbleTriviaBot.Tests/bin/Release/net48"
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
# The runner beside the tests, so that Application.StartupPath (where the program keeps its files) is the test folder.
cp "$packages/xunit.runner.console/2.9.3/tools/net472/"* "$out/"

work="$(mktemp -d)"
chmod 777 "$work"  # murmurd started as root runs as the user mumble-server
cat > "$work/murmur.ini" <<INI
database=$work/murmur.sqlite
host=127.0.0.1 ::1
port=64740
serverpassword=trivia
messagelimit=100
messageburst=100
autobanAttempts=0
logfile=$work/murmur.log
INI
murmurd -ini "$work/murmur.ini" -fg > "$work/murmurd.out" 2>&1 &
murmur=$!
python3 stubs/opentdb/opentdb.py --port 8081 > "$work/opentdb.log" 2>&1 &
opentdb=$!
trap 'kill $murmur $opentdb 2>/dev/null; wait; rm -rf "$work" || true' EXIT

for port in 64740 8081; do
  for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done

# A home of its own, so that Mono's remembered file dialog folder (~/.mono) is not one of an earlier run.
export HOME="$work/home"
mkdir -p "$HOME/Desktop"
cd "$out"
# A window manager, so that windows can be minimized; a dialog left open by a failing test ends in the timeout.
status=0
timeout 1800 xvfb-run -a bash -c 'openbox > /dev/null 2>&1 & exec mono xunit.console.exe MumbleTriviaBot.Tests.dll "$@"' tests "$@" | tee "$work/xunit.out" || status=$?
read -r total errors failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$work/xunit.out") || true
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${errors:-0} + ${failed:-0})) failed"
exit $status
