#!/bin/sh
# Builds the program, its stand-ins and the tests, then runs every test under Mono.
# Needs an X display (the README runs it under xvfb-run). Extra arguments go to the xunit console
# runner, e.g. -class RadioWORKS.Tests.CalculatorTests
set -e
cd "$(dirname "$0")"
dotnet build RadioWORKS.Tests/RadioWORKS.Tests.csproj -nologo -v q
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472 | head -n 1)
out=RadioWORKS.Tests/bin/Debug/net48
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/../fonts.conf"
# A window manager, as on a desktop: without one no window of the program ever becomes active
twm > /dev/null 2>&1 &
wm=$!
trap 'kill $wm 2> /dev/null' EXIT
status=0
rm -f /tmp/radioworks-tests.xml
mono "$runner/xunit.console.exe" "$out/RadioWORKS.Tests.dll" -parallel none -noshadow -xml /tmp/radioworks-tests.xml "$@" || status=$?
python3 -c "
import xml.etree.ElementTree as E
a = E.parse('/tmp/radioworks-tests.xml').getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors')), a.get('skipped')))
" || true
exit $status
