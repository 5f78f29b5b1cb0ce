#!/bin/bash
# Starts the SQL Server stand-in (this folder: a TDS server over MariaDB that replaces SQL Server
# Express) and the MariaDB it uses, leaving alone whatever already runs.
# Usage: up.sh <port> <schema.sql> <dbPrefix>
set -e
port=$1
schema=$(realpath "$2")
prefix=$3
dir=$(cd "$(dirname "$0")" && pwd)
dll=$dir/bin/out/SqlServerStandIn.dll

if ! mysqladmin -uroot ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 60); do mysqladmin -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
    mysqladmin -uroot ping >/dev/null
fi
# Every attached company database keeps its own pooled connections.
mariadb -e "SET GLOBAL max_connections = 2000"

if [ ! -f "$dll" ] || [ -n "$(find "$dir" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
    dotnet build "$dir/SqlServerStandIn.csproj" -c Release -o "$dir/bin/out" -v q -nologo >/dev/null
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! listening; then
    setsid nohup dotnet "$dll" "$port" "$schema" "$prefix" >"$dir/bin/standin-$port.log" 2>&1 < /dev/null &
    for i in $(seq 60); do listening && break; sleep 0.5; done
    listening || { cat "$dir/bin/standin-$port.log" >&2; exit 1; }
fi
