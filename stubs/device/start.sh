#!/bin/sh
# Start command (README.md, "Device stand-in"): brings up the I/O-module stand-in and FenreVik
# together, and stops the stand-in when the program exits.
#   stubs/device/start.sh [--upgrade FILE] [DIR_WITH_FenreVik.exe]
# Serial port to open in the program: /dev/ttyUSB9 (devices at addresses 1 and 2).
# Network: discovery on 127.0.0.1:48899, devices at 127.0.0.1 and 127.0.0.2, TCP port 28899.
# --upgrade FILE: the serial end first takes one XMODEM-CRC upload and saves it to FILE.
set -e
here=$(cd "$(dirname "$0")" && pwd)
upgrade=
if [ "$1" = "--upgrade" ]; then
    upgrade="--upgrade $2"
    shift 2
fi
exe_dir=${1:-$here/../../002_FenreVik/bin/Debug/net48}
port=/dev/ttyUSB9

# Discovery goes to loopback here instead of the LAN broadcast address.
python3 - "$exe_dir/hpconfig.xml" <<'EOF'
import os, sys
import xml.etree.ElementTree as ET
path = sys.argv[1]
if os.path.exists(path):
    tree = ET.parse(path)
else:
    root = ET.Element("hpconfig")
    for key in ("modelId", "sersorTypeId"):
        ET.SubElement(root, "item", key=key, value="-1")
    tree = ET.ElementTree(root)
item = tree.getroot().find("item[@key='BroadcastAddress']")
if item is None:
    item = ET.SubElement(tree.getroot(), "item", key="BroadcastAddress")
item.set("value", "127.0.0.1")
tree.write(path, encoding="UTF-8", xml_declaration=True)
EOF

python3 "$here/iomodule.py" --pty "$port" --net $upgrade &
standin=$!
trap 'kill $standin 2>/dev/null; wait $standin 2>/dev/null' EXIT INT TERM
for _ in 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20; do
    [ -e "$port" ] && break
    sleep 0.1
done

cd "$exe_dir"
# with-shim.sh preloads the cable's modem lines (ptyshim.c) so Mono's SerialPort opens the pty;
# xdg-open from stubs/device records the URLs the program opens (IOMODULE_URL_LOG).
PATH="$here:$PATH" MONO_IOMAP=all "$here/with-shim.sh" mono FenreVik.exe
