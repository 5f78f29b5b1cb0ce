#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs every test under Mono inside Xvfb.
# MariaDB is started when it is not running. Ends with the line "N passed, N failed"; exits
# non-zero when a test fails.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/RenriTec.Tests/RenriTec.Tests.csproj -nologo -v q -clp:ErrorsOnly
if [ -z "$DISPLAY" ]; then
    Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    trap 'kill $XVFB_PID' EXIT
    export DISPLAY=:98
    sleep 1
fi
# The tests get their own stand-in (port 14331, see App.config) and databases (renritest_*), made
# afresh on each run; the program's own (port 14330) are never touched. TEST_PORT and TEST_PREFIX
# give a second copy of the tree its own; arguments go to the xunit runner (e.g. -class NAME).
port=${TEST_PORT:-14331}
prefix=${TEST_PREFIX:-renritest_}
pkill -f "SqlServerStandIn.dll $port " || true
bash stubs/SqlServer/up.sh "$port" src/Data/DBMMS.sql "$prefix"
for db in $(mariadb -N -e "SHOW DATABASES LIKE '${prefix//_/\\_}%'"); do mariadb -e "DROP DATABASE \`$db\`"; done
out=tests/RenriTec.Tests/bin/Debug/net48
sed -i "s/127.0.0.1,[0-9]*;/127.0.0.1,$port;/" "$out/RenriTec.Tests.dll.config"
rm -f "$out"/results*.xml
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all
runner() { timeout 600 mono "$out/xunit.console.exe" "$out/RenriTec.Tests.dll" -noshadow "$@" || true; }
if [ $# -gt 0 ]; then
    runner -xml "$out/results.xml" "$@"
else
    # One Mono process a test class: Mono's libgdiplus can abort the process when it frees a
    # font on the finalizer thread, which then costs one class, run again once.
    for class in $(grep -ho '^    public class [A-Za-z]*Tests\b' tests/RenriTec.Tests/*.cs | awk '{print $3}'); do
        for try in 1 2; do
            runner -class "RenriTec.Tests.$class" -xml "$out/results-$class.xml"
            grep -q '<assembly ' "$out/results-$class.xml" 2>/dev/null && break
        done
    done
fi
sum() { cat "$out"/results*.xml 2>/dev/null | grep -o "<assembly [^>]*" | grep -o " $1=\"[0-9]*\"" | tr -dc '0-9\n' | awk '{s+=$1} END {print s+0}'; }
passed=$(sum passed); failed=$(sum failed); errors=$(sum errors)
echo "$passed passed, $(( failed + errors )) failed"
[ "$passed" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
