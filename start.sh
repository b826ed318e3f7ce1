#!/usr/bin/env bash
# Builds and starts the main program (under Xvfb where there is no display). Its folder holds the exe,
# local.dat and DorvoZa.xml; the data folder data/ beside it gets its database from the schema file
# when it has none, and with it the blank settings files cntl.dat and kden.dat.
set -eu
cd "$(dirname "$0")"
dotnet build HanbaiKanri.sln -nologo -v q -clp:ErrorsOnly
cd 販売管理システム２/bin/Debug/net48
mkdir -p data
[ -f data/hanbai_data.accdb ] || { sqlite3 data/hanbai_data.accdb < hanbai_schema.sql; cp cntl.dat kden.dat data/; }
run=(mono HanbaiKanri.exe)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
MONO_IOMAP=all exec "${run[@]}"
