#!/bin/sh
# Builds and starts Studio Ambi under Mono; puts the sample archive in place when there is none.
cd "$(dirname "$0")"
archivio="${XDG_DATA_HOME:-$HOME/.local/share}/Studio Ambi"
mkdir -p "$archivio"
[ -f "$archivio/archivio_lotto.txt" ] || cp stubs/archivio_lotto.txt "$archivio/"
dotnet build src -nologo -v q || exit 1
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  exec mono src/bin/Debug/net48/StudioAmbi.exe
else
  exec xvfb-run -a mono src/bin/Debug/net48/StudioAmbi.exe
fi
