#!/bin/sh
# Builds and starts the program with its stand-ins, all working in run/:
#   - the EAI middleware stand-in on http://127.0.0.1:9999/IntegrationEntry3 (its list: run/standard_tags.txt)
#   - an SMTP server on 127.0.0.1:2525 (Debian's python3-aiosmtpd, printing each mail)
#   - the SCADA node's tags in run/tags.txt (WEBACCESS_TAGS)
#   - the configuration database run/bwcfg.db, registered as the DSN bwdb_access under
#     MONO_REGISTRY_PATH=run/registry
# Samples from stubs/sample/ are copied where a file is missing (machine.ini beside the exe).
set -e
cd "$(dirname "$0")"
dotnet build CaptionService.slnx -v q -nologo
EXE=$PWD/src/bin/Debug/net48
mkdir -p run
cd run
for f in tags.txt standard_tags.txt; do [ -f $f ] || cp ../stubs/sample/$f .; done
[ -f "$EXE/machine.ini" ] || cp ../stubs/sample/machine.ini "$EXE/"
[ -f bwcfg.db ] || sqlite3 bwcfg.db < ../stubs/sample/bwcfg.sql
export MONO_REGISTRY_PATH=$PWD/registry WEBACCESS_TAGS=$PWD/tags.txt
csharp -e "Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\ODBC\\ODBC.INI\\bwdb_access\").SetValue(\"DBQ\", \"$PWD/bwcfg.db\");"
mono ../stubs/Middleware/bin/Debug/net48/Middleware.exe http://127.0.0.1:9999/ standard_tags.txt &
MIDDLEWARE=$!
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 &
SMTP=$!
trap 'kill $MIDDLEWARE $SMTP' EXIT
until curl -s -o /dev/null http://127.0.0.1:9999/IntegrationEntry3?wsdl; do sleep 0.5; done
if [ -n "$DISPLAY" ]; then mono "$EXE/CaptionService.exe"; else xvfb-run -a mono "$EXE/CaptionService.exe"; fi
