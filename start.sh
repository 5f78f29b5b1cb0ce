#!/bin/bash
# Starts the program: builds it when needed, brings up MariaDB and the SQL Server stand-in with
# the program's own databases (port 14330, prefix renritec_), then runs it under Mono.
set -e
cd "$(dirname "$0")"
dotnet build src/RenriTec.csproj -nologo -v q -clp:ErrorsOnly >/dev/null
out=src/bin/Debug/net48
bash stubs/SqlServer/up.sh 14330 "$out/Data/DBMMS.sql" renritec_
export PATH="$PWD/stubs/bin:$PATH"
cd "$out"
MONO_IOMAP=all exec mono RenriTec.exe
