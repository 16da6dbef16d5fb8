#!/bin/sh
# Serves the built web app at http://127.0.0.1:8080/: Debian's mono-fastcgi-server4 runs src/,
# behind nginx. Stop it with Ctrl+C or by sending TERM to this script's process id.
cd "$(dirname "$0")"
mkdir -p run
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
FASTCGI=$!
nginx -p "$PWD/" -c nginx.conf -e run/error.log &
NGINX=$!
trap 'kill $FASTCGI $NGINX' INT TERM
wait
