#!/bin/sh
# Starts the ContaNET satellite: ./run.sh USER PASSWORD OPTION [PARAMS...]
# Builds when needed, makes sure MariaDB runs with the schema loaded, and starts the program
# under Mono (under xvfb-run when there is no display).
set -e
cd "$(dirname "$0")"
exe=002_LORVAVEXMINETRASatelitesContaNET/bin/Debug/net48/LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.exe
if [ ! -f "$exe" ] || [ -n "$(find . -name '*.cs' -newer "$exe" -print -quit)" ]; then
    dotnet build ContaNET.sln -nologo -v q
fi
./Database/start-mariadb.sh
export MONO_IOMAP=all
# Mono's X input method is not safe with a wait form's own UI thread (SIGSEGV in XFilterEvent).
export MONO_WINFORMS_XIM_STYLE=disabled
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono "$exe" "$@"; else exec mono "$exe" "$@"; fi
