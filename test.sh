#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds Fenrovio, its stand-ins and its tests, and runs the
# tests under Mono and Xvfb; the last line is the totals: "N passed, N failed".
set -eo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cc >/dev/null; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete xvfb xauth gcc
fi
dotnet build tests/Fenrovio.Tests -nologo -v q
runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/Fenrovio.Tests/bin/Debug/net48
log="${TMPDIR:-/tmp}/fenrovio-tests.log"
status=0
HOME="$(mktemp -d)" MONO_BROWSER_ENGINE=webkit xvfb-run -a mono "$runner" Fenrovio.Tests.dll -parallel none -noshadow > "$log" 2>&1 || status=$?
cat "$log"
awk '/Total: /{gsub(",", ""); t=$3; e=$5; f=$7; s=$9} END {if (t == "") exit 1; print t - e - f - s " passed, " e + f " failed"}' "$log"
exit $status
