#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Criar.sln -c Debug -nologo -v q -clp:ErrorsOnly
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out="$(mktemp)"
set +e
LANG=es_AR.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none | tee "$out"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: "N passed, N failed".
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) } } END { printf "%d passed, %d failed\n", t - f - e, f + e }' "$out"
exit $rc
