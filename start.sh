#!/usr/bin/env bash
# Starts the SQL Server stand-in (if not running) on the port of example/App.config, with its database in
# data/, then runs the example with the given arguments: ./start.sh service 30
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
port=$(grep -o 'Data Source=127.0.0.1,[0-9]*' example/App.config | head -1 | cut -d, -f2)
if [ ! -f example/bin/Debug/net48/Example.exe ] || [ ! -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || [ -n "$(find src stubs example -newer example/bin/Debug/net48/Example.exe \( -name '*.cs' -o -name '*.resx' -o -name '*.config' \) -not -path '*/obj/*' | head -1)" ]; then
	dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q >/dev/null
	dotnet build example/Example.csproj -nologo -v q >/dev/null
fi
mkdir -p data
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
	nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$port" data/ACME.db src/M4GOUPRequest.sql example/sample.sql > data/sqlserver.log 2>&1 &
	for i in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi
exec mono example/bin/Debug/net48/Example.exe "$@"
