#!/bin/bash
# Builds the RadComboBox stand-in and serves src/ at http://127.0.0.1:8080/Default.aspx until stopped.
cd "$(dirname "$0")" || exit 1
mkdir -p src/bin
mcs -t:library -r:System.Web -out:src/bin/Telerik.Web.UI.dll stubs/RadComboBox.cs || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
wait
