#!/bin/sh
# Stand-in for the maker's update and news server (https://vendor.example/, which the program
# asks at toolkit_version/ and toolkit_news/). It serves the files of a folder over HTTP on
# 127.0.0.1, so the version page, news page, installer and banner images are whatever that
# folder holds (a page for toolkit_version/ goes in DIR/toolkit_version/index.html).
# Point the program at it with the setting UpdateServer = http://127.0.0.1:PORT/
# Usage: update-server.sh DIR PORT
[ $# -eq 2 ] || { echo "usage: $0 DIR PORT" >&2; exit 2; }
exec python3 -m http.server --bind 127.0.0.1 --directory "$1" "$2"
