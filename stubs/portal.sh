#!/usr/bin/env bash
# Stand-in for the mod portal and its file host: the files in stubs/portal/ (catalogue, mod files, base.pak,
# update feed) and nx.zip, packed here from the game stand-in (stubs/game) and a placeholder SDL2.dll, served
# as static files on 127.0.0.1:8431. It points the given .config files' addresses at it, runs the command,
# then stops the server.
# usage: stubs/portal.sh CONFIG... -- COMMAND [ARG...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=8431
configs=()
while [ "$1" != "--" ]; do configs+=("$1"); shift; done
shift

dotnet build "$here/game" -nologo -v q >/dev/null
python3 - "$here" <<'PY'
import sys, zipfile
here = sys.argv[1]
with zipfile.ZipFile(here + "/portal/nx.zip", "w") as nx:
    nx.write(here + "/game/bin/Debug/net48/sm64.exe", "sm64.exe")
    nx.writestr("SDL2.dll", "placeholder for SDL2.dll, packed by stubs/portal.sh\n")
PY
for config in "${configs[@]}"; do
  sed -i "s#<value>https\?://[^<]*/\([^/<]*\)</value>#<value>http://127.0.0.1:$port/\1</value>#" "$config"
done

python3 -m http.server "$port" --bind 127.0.0.1 --directory "$here/portal" >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
"$@"
