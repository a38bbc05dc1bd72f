#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb and Mono, with the parse-service stand-in on the
# port that App.config's webservice names and dovecot (pop3-server.sh) for the POP3 jobs.
set -eu
cd "$(dirname "$0")/.."
dotnet build NorveNex.slnx
port=$(sed -n 's/.*key="webservice" value="http:\/\/localhost:\([0-9]*\)\/.*/\1/p' src/App.config)
mono stubs/ParserService/bin/Debug/net48/ParserService.exe "$port" &
parser=$!
for i in $(seq 50); do (exec 3<>"/dev/tcp/localhost/$port") 2>/dev/null && break; sleep 0.2; done
export NORVENEX_POP3_SCRIPT=$PWD/scripts/pop3-server.sh
export NORVENEX_POP3_DIR=$(mktemp -d)
scripts/pop3-server.sh start "$NORVENEX_POP3_DIR"
trap 'kill $parser; scripts/pop3-server.sh stop "$NORVENEX_POP3_DIR"; rm -rf "$NORVENEX_POP3_DIR"' EXIT
MONO_IOMAP=all xvfb-run -a mono tests/bin/Debug/net48/NorveNex.Tests.exe
