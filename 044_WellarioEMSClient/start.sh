#!/bin/bash
# Builds and starts the EMS front server stand-in (stubs/LeonServer) and the client.
# Usage: 044_WellarioEMSClient/start.sh [port] [seed file] [database file]
#   port      the server's port (default 9860); written into the client's .config as ServerPort
#   seed file loaded into an empty database (default 044_WellarioEMSClient/seed.json)
#   database  the server's SQLite file (default: ems.db beside LeonServer.exe; a new file gets the seed)
# Sign in as admin / admin. Without a display the client runs under xvfb-run.
set -e
cd "$(dirname "$0")/.."
PORT=${1:-9860}
SEED=$(realpath "${2:-044_WellarioEMSClient/seed.json}")
export MONO_IOMAP=all
dotnet build stubs/LeonServer/LeonServer.csproj -nologo -v q
dotnet build 044_WellarioEMSClient/Wellario.EMS.Client.csproj -nologo -v q
ARGS="Port=$PORT SeedFile=$SEED"
[ -n "$3" ] && ARGS="$ARGS DatabaseFile=$(realpath "$3")"
mono stubs/LeonServer/bin/Debug/LeonServer.exe $ARGS &
SERVER=$!
mkdir -p 044_WellarioEMSClient/bin/Debug/EPADOC
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d 044_WellarioEMSClient/bin/Debug/EPADOC -u epa -P epa 2>/dev/null &
FTP=$!
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox 044_WellarioEMSClient/bin/Debug/Mail &
SMTP=$!
trap 'kill $SERVER $FTP $SMTP 2>/dev/null' EXIT
sh stubs/Printer/serve.sh || echo "printer: CUPS with the PDF printer not started (needs root)"
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.2; done
CONFIG=044_WellarioEMSClient/bin/Debug/Wellario.EMS.Client.exe.config
sed -i "s/key=\"ServerPort\" value=\"[0-9]*\"/key=\"ServerPort\" value=\"$PORT\"/" $CONFIG
if [ -n "$DISPLAY" ]; then
  mono 044_WellarioEMSClient/bin/Debug/Wellario.EMS.Client.exe
else
  xvfb-run -a mono 044_WellarioEMSClient/bin/Debug/Wellario.EMS.Client.exe
fi
