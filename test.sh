#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb, with the stand-ins the tests need:
# PostgreSQL for SQL Server (schema loaded afresh).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/SqlServer/start-db.sh
xvfb-run -a dotnet test Zenveza.sln
