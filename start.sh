#!/bin/bash
# Starts a program of this project on this machine, with the stand-ins it needs (see README):
#   ./start.sh tendertool    the bid-document tool (the tender service stand-in is started first)
#   ./start.sh upload        the upload tool RemoteTenderFileUpload (service stand-in and FTP server
#                            on 127.0.0.1:2121, serving ftp-root/, are started first)
# Under Xvfb unless DISPLAY is set. Outside programs it opens are recorded in outside-programs.log,
# printed PDFs land in printer/.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
what=${1:-tendertool}
dotnet build TenderTool.slnx -v q -nologo > /dev/null
export MONO_IOMAP=all
export OUTSIDE_PROGRAMS_LOG=${OUTSIDE_PROGRAMS_LOG:-$ROOT/outside-programs.log}
export PDF_PRINTER_DIR=${PDF_PRINTER_DIR:-$ROOT/printer}
BIN=$ROOT/calroNo/bin/Debug/net48
mkdir -p "$ROOT/out/path" "$BIN/SwbSoft"
for name in Explorer.exe xdg-open; do cp stubs/outside-programs/record "$ROOT/out/path/$name"; done
cp stubs/outside-programs/record "$BIN/SwbSoft/SwbTool.exe"
cp stubs/outside-programs/record "$BIN/RemotelyTBFileDecrypt.exe"
# The host runs from TenderTool's folder, so that the program's StartupPath is its own folder.
cp -ru stubs/ActiveXHost/bin/Debug/net48/. "$BIN/"
export PATH=$ROOT/out/path:$PATH

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if ! (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null; then
  mono stubs/TenderService/bin/Debug/net48/TenderService.exe 8731 stubs/TenderService/tender-data.xml &
  pids+=($!)
  for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
fi

if ! (echo > /dev/tcp/127.0.0.1/2121) 2>/dev/null; then
  mkdir -p "$ROOT/ftp-root"
  bash scripts/ftp-server.sh "$ROOT/ftp-root" > "$ROOT/out/ftp.log" 2>&1 &
  pids+=($!)
  for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/2121) 2>/dev/null && break; sleep 0.2; done
fi

case "$what" in
  tendertool) cmd=(mono "$BIN/ActiveXHost.exe" "$BIN/TenderTool.exe") ;;
  upload) cmd=(mono "$BIN/RemoteTenderFileUpload.exe") ;;
  *) echo "usage: ./start.sh tendertool|upload" >&2; exit 2 ;;
esac
if [ -z "$DISPLAY" ]; then xvfb-run -a -s "-screen 0 1600x1000x24" "${cmd[@]}"; else "${cmd[@]}"; fi
