#!/bin/sh
# Serves the stand-in web shop site (FenreTix web services) on http://127.0.0.1:PORT/ (default 8092)
# with the upgrade site's host script (fastcgi-mono-server4 behind nginx, both on 127.0.0.1). A
# second argument serves a copy of this folder instead. Build stubs/FenreTix_WebBonesSite first
# (it fills bin/).
# Example: stubs/FenreTix_WebBonesSite/site/run.sh 8092
HERE="$(cd "$(dirname "$0")" && pwd)"
exec sh "$HERE/../../../021_DueUpgradeServerWS/site/run.sh" "${1:-8092}" "${2:-$HERE}"
