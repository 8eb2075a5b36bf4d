#!/usr/bin/env bash
# Builds every project and runs the tests under Mono and Xvfb; the last line counts passed and failed tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ERP.sln -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export MONO_IOMAP=all
# a fresh home with a Desktop: Mono's file dialog remembers its last folder under $HOME/.mono and falls back to $HOME/Desktop
home=$(mktemp -d); mkdir "$home/Desktop"; trap 'rm -rf "$home"' EXIT
status=0
HOME="$home" xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/Tests.dll -noshadow -parallel none -xml bin/TestResults.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("bin/TestResults.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit $status
