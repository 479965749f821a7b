#!/bin/bash
# Serves src/ at http://127.0.0.1:8080/exchangelist.aspx until stopped.
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD/" -c nginx.conf -g "daemon off;"
