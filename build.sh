#!/bin/bash
# The project's one command.
#   ./build.sh test    installs what is missing, builds, starts the local slapd, runs the tests, stops slapd
#   ./build.sh start   builds if needed, starts the local slapd with its sample data and runs the program
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all

packages="mono-runtime mono-devel libmono-system-windows-forms4.0-cil libmono-system-drawing4.0-cil libmono-ldap4.0-cil libgdiplus xvfb xauth slapd ldap-utils"
missing=""
for p in $packages; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

trap 'ldap/slapd.sh stop' EXIT
case "${1:-test}" in
test)
    dotnet build tests/LDAPManager.Tests -v q -nologo
    ldap/slapd.sh start
    timeout 1200 xvfb-run -a dotnet test tests/LDAPManager.Tests --no-build -nologo
    ;;
start)
    dotnet build src -v q -nologo
    ldap/slapd.sh start
    if [ -n "$DISPLAY" ]; then
        mono src/bin/Debug/net48/LDAPManager.exe
    else
        xvfb-run -a mono src/bin/Debug/net48/LDAPManager.exe
    fi
    ;;
*)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
