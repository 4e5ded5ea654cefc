#!/usr/bin/env bash
# Builds the program and runs what is asked:
#   ./build.sh test   build everything and run all tests under Mono (and Xvfb when there is no DISPLAY)
#   ./build.sh run    build and start the program under Mono, with the data-service and licence-server
#                     stand-ins (stubs/DataService, stubs/LicenseServer) running in the background until
#                     the program ends
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all TEMP="${TEMP:-/tmp}" DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
NUGET="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
xrun() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }
case "${1:-test}" in
  test)
    dotnet build Codex365.sln -c Debug -v q -nologo
    xrun mono "$NUGET/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
      tests/Codex365.Tests/bin/Debug/net48/Codex365.Tests.dll -noshadow -parallel none
    ;;
  run)
    dotnet build 001_VELROVIK/Codex365.csproj -c Debug -v q -nologo
    dotnet build stubs/DataService/DataService.csproj -c Debug -v q -nologo
    dotnet build stubs/LicenseServer/LicenseServer.csproj -c Debug -v q -nologo
    # the data-service stand-in on the client's default port, in the background while the program runs
    log="$TEMP/codex365-dataservice.log"
    mono stubs/DataService/bin/Debug/net48/DataService.exe "${DATA_SERVICE_PORT:-7770}" >"$log" 2>&1 &
    ds=$!
    # the licence-server stand-in (refuses every request); the licence-service setting beside the
    # program points the client at it, so no run calls the licence server's fixed addresses
    llog="$TEMP/codex365-licenseserver.log" lport="${LICENSE_SERVER_PORT:-7790}"
    mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe "$lport" >"$llog" 2>&1 &
    lsrv=$!
    trap 'kill $ds $lsrv 2>/dev/null' EXIT
    printf '{"localIsDefault":true,"codexLicenseServiceUri":"http://127.0.0.1:%s/"}\n' "$lport" \
      >001_VELROVIK/bin/Debug/net48/codex365liceselocalservice.json
    until grep -q "stand-in on" "$log" 2>/dev/null; do kill -0 $ds || { cat "$log"; exit 1; }; sleep 0.2; done
    until grep -q "stand-in on" "$llog" 2>/dev/null; do kill -0 $lsrv || { cat "$llog"; exit 1; }; sleep 0.2; done
    cd 001_VELROVIK/bin/Debug/net48
    xrun mono codex365.exe "${@:2}"
    ;;
  *) echo "usage: $0 test|run" >&2; exit 2 ;;
esac
