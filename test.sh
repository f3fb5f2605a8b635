#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb, with the stand-ins the tests need:
# PostgreSQL for SQL Server (schema and start data loaded afresh) and the licence stand-in.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Zenveza.sln
bash stubs/SqlServer/start-db.sh
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe &
licence_pid=$!
trap 'kill "$licence_pid" 2>/dev/null || true' EXIT
for _ in $(seq 1 30); do
    (exec 3<>/dev/tcp/127.0.0.1/25504) 2>/dev/null && break
    sleep 1
done
xvfb-run -a dotnet test Zenveza.sln --no-build
