#!/usr/bin/env bash
# Starts the data server (stubs/DataServer) and the client on the form of a sheet code, e.g. ./start.sh 105005
set -eu
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all
port=$(grep -o '127.0.0.1:[0-9]*' Start.exe.config | cut -d: -f2)
mono DataServer.exe & server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
mono Start.exe "$@"
