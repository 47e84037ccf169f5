#!/bin/sh
# Serves the replacement errors server on http://127.0.0.1:PORT/ (default 8094) with the upgrade
# site's host script (fastcgi-mono-server4 behind nginx, both on 127.0.0.1). A second argument
# serves a copy of this folder instead. Build stubs/Due_ErrorsServerWS first (it fills bin/).
# Example: stubs/Due_ErrorsServerWS/site/run.sh 8094
HERE="$(cd "$(dirname "$0")" && pwd)"
exec sh "$HERE/../../../021_DueUpgradeServerWS/site/run.sh" "${1:-8094}" "${2:-$HERE}"
