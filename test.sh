#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb, with the stand-ins the tests need.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
xvfb-run -a dotnet test Zenveza.sln
