#!/usr/bin/env bash
# Starts Zenveza.Base as its users do, with what it needs from stubs/: the PostgreSQL stand-in for
# SQL Server (schema and start data, stubs/SqlServer/start-db.sh) and the licence stand-in
# (stubs/LicenseServer, which always refuses). The program shows the licence refusal and ends.
#   usage: 001_ZenvezaBase/run.sh [user] [password]     (start data: admin admin)
# Runs on $DISPLAY when set, else on a virtual X server (xvfb-run).
set -euo pipefail

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/.." && pwd)"

dotnet build "$here/Zenveza.Base.csproj" -nologo -v q
dotnet build "$root/stubs/LicenseServer/LicenseServer.csproj" -nologo -v q

bash "$root/stubs/SqlServer/start-db.sh"

mono "$root/stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe" &
licence_pid=$!
trap 'kill "$licence_pid" 2>/dev/null || true' EXIT
for _ in $(seq 1 30); do
    (exec 3<>/dev/tcp/127.0.0.1/25504) 2>/dev/null && break
    sleep 1
done

export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    mono "$here/bin/Debug/net48/Zenveza.Base.exe" "${1:-admin}" "${2:-admin}"
else
    echo "run.sh: no DISPLAY, so the program runs on a virtual X server where its refusal waits for an OK no one can give (the licence stand-in's answer is logged above); end it with Ctrl+C" >&2
    xvfb-run -a mono "$here/bin/Debug/net48/Zenveza.Base.exe" "${1:-admin}" "${2:-admin}"
fi
