#!/bin/sh
# Serves the replacement sync tool server on http://127.0.0.1:PORT/ (default 8090) with the upgrade
# site's host script (fastcgi-mono-server4 behind nginx, both on 127.0.0.1). A second argument
# serves a copy of this folder instead. Build stubs/Due_SyncToolWS first (it fills bin/).
# Example: stubs/Due_SyncToolWS/site/run.sh 8090
HERE="$(cd "$(dirname "$0")" && pwd)"
exec sh "$HERE/../../../021_DueUpgradeServerWS/site/run.sh" "${1:-8090}" "${2:-$HERE}"
