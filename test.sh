#!/usr/bin/env bash
# Builds every project, then runs all tests under Mono (and Xvfb where there is no display).
# Ends with one line "N passed, N failed" taken from the runner's result; fails when a test fails.
set -u
cd "$(dirname "$0")"
dotnet build HanbaiKanri.sln -nologo -v q -clp:ErrorsOnly || exit 1
out=tests/bin/Debug/net48
rm -f "$out/results.xml"
run=(mono "$out/xunit.console.exe" "$out/HanbaiKanri.Tests.dll" -noshadow -parallel none -xml "$out/results.xml" "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
MONO_IOMAP=all timeout 3600 "${run[@]}"
rc=$?
python3 - "$out/results.xml" <<'PY' || rc=1
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $rc
