#!/bin/sh
# Runs a command with the pty modem-line shim (stubs/device/ptyshim.c) preloaded, building it
# first if needed, so Mono's SerialPort can open the stand-in's pty (README.md, "Device stand-in").
#   stubs/device/with-shim.sh COMMAND [ARGS...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
shim=${TMPDIR:-/tmp}/iomodule-ptyshim.so
if [ ! -f "$shim" ] || [ "$here/ptyshim.c" -nt "$shim" ]; then
    gcc -shared -fPIC -o "$shim" "$here/ptyshim.c" -ldl
fi
LD_PRELOAD="$shim${LD_PRELOAD:+ $LD_PRELOAD}" exec "$@"
