#!/bin/bash
# Builds the whole solution and runs every test under Mono (inside Xvfb when no display is set).
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
dotnet build TenderTool.slnx -c Debug -v q -nologo
BIN=$ROOT/tests/bin/Debug/net48
# The runner is started from the test folder, so that Application.StartupPath is the programs' own.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$BIN/"
export MONO_IOMAP=all
export OUTSIDE_PROGRAMS_LOG=$BIN/outside-programs.log PDF_PRINTER_DIR=$BIN/printer
rm -f "$OUTSIDE_PROGRAMS_LOG"  # what a test finds there comes from this run
mkdir -p "$BIN/path" "$BIN/SwbSoft" "$BIN/Log"
for name in Explorer.exe xdg-open; do cp stubs/outside-programs/record "$BIN/path/$name"; done
cp stubs/outside-programs/record "$BIN/SwbSoft/SwbTool.exe"
cp stubs/outside-programs/record "$BIN/RemotelyTBFileDecrypt.exe"
export PATH=$BIN/path:$PATH
# The tender service stand-in, answering from a copy of its data that tests may change.
export TENDER_SERVICE_DATA=$BIN/service-data.xml
cp stubs/TenderService/tender-data.xml "$TENDER_SERVICE_DATA"
mono stubs/TenderService/bin/Debug/net48/TenderService.exe 8731 "$TENDER_SERVICE_DATA" > "$BIN/service.log" 2>&1 &
SERVICE=$!
# The FTP server the upload tool sends bid files to (Debian's python3-pyftpdlib).
export FTP_ROOT=$BIN/ftp-root
rm -rf "$FTP_ROOT"; mkdir -p "$FTP_ROOT"
bash scripts/ftp-server.sh "$FTP_ROOT" > "$BIN/ftp.log" 2>&1 &
FTP=$!
trap 'kill $SERVICE $FTP 2>/dev/null || true' EXIT
for port in 8731 2121; do
  for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
done
cd "$BIN"
# Tests run in the runner's own domain (Mono drops socket callbacks in a second domain), so the
# runner takes the tests' configuration, which is the program's.
cp Tests.dll.config xunit.console.exe.config
CMD=(mono xunit.console.exe Tests.dll -parallel none -noshadow -noappdomain "$@")
if [ -z "$DISPLAY" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" "${CMD[@]}"; else "${CMD[@]}"; fi
