#!/usr/bin/env bash
# The app's start: the backend replacement on a free local port with its sample data, then the start example with the
# service URL setting pointing at it; the backend stops at the end. BELLABEX_PORT fixes the port (the app keeps the service
# URL in its settings, so a kept --data folder needs the same port again); BELLABEX_DATA names another data file for the backend.
# Arguments go on to the start example.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build -nologo -v q stubs/WebApi/WebApi.csproj
dotnet build -nologo -v q start/Start.csproj
port=${BELLABEX_PORT:-$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')}
dotnet run --no-build --project stubs/WebApi -- "$port" ${BELLABEX_DATA:+"$(realpath "$BELLABEX_DATA")"} &
backend=$!
trap 'kill $backend 2>/dev/null; wait $backend 2>/dev/null || true' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do
    kill -0 $backend 2>/dev/null || { echo "the backend did not start" >&2; exit 1; }
    sleep 0.5
done
BELLABEX_SERVICE_URL="http://127.0.0.1:$port" dotnet run --no-build --project start -- "$@"
