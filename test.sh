#!/bin/sh
# Builds the solution, makes sure MariaDB runs with the schema loaded, and runs the xunit tests
# under Mono (under xvfb-run when there is no display). Ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build ContaNET.sln -nologo -v q
./Database/start-mariadb.sh
export MONO_IOMAP=all
# Mono's X input method is not safe with a wait form's own UI thread (SIGSEGV in XFilterEvent).
export MONO_WINFORMS_XIM_STYLE=disabled
# Grid layouts that forms save go to a new application-data folder, not the user's.
export XDG_CONFIG_HOME="$PWD/tests/ContaNET.Tests/bin/config"
rm -rf "$XDG_CONFIG_HOME"
mkdir -p "$XDG_CONFIG_HOME"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
cd tests/ContaNET.Tests/bin/Debug/net48
if [ -z "$DISPLAY" ]; then x="xvfb-run -a"; else x=""; fi
set +e
$x mono "$runner" ContaNET.Tests.dll -noshadow -parallel none | tee "$out"
set -e
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t+=$(i+1);if($i=="Failed:")f+=$(i+1);if($i=="Errors:")e+=$(i+1);if($i=="Skipped:")s+=$(i+1)}}
     END{printf "%d passed, %d failed\n", t-f-s, f+e; exit (f+e>0 || t==0)}' "$out"
