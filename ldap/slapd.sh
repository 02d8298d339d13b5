#!/bin/bash
# Starts or stops the local OpenLDAP server on 127.0.0.1:3890 with the sample data.
#   ldap/slapd.sh start   fresh temp folder, slapd started, sample.ldif loaded
#   ldap/slapd.sh stop    stopped by its pid, temp folder removed
set -e
here="$(cd "$(dirname "$0")" && pwd)"
state="$here/.running"
port="${LDAP_PORT:-3890}"
case "$1" in
start)
    "$0" stop
    dir="$(mktemp -d)"
    mkdir "$dir/db"
    sed "s|@DIR@|$dir|g" "$here/slapd.conf" > "$dir/slapd.conf"
    echo "$dir" > "$state"
    /usr/sbin/slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/"
    for i in $(seq 50); do
        ldapsearch -x -H "ldap://127.0.0.1:$port" -b "" -s base >/dev/null 2>&1 && break
        sleep 0.2
    done
    ldapadd -x -H "ldap://127.0.0.1:$port" -D cn=admin,dc=example,dc=com -w secret -f "$here/sample.ldif" >/dev/null
    echo "slapd running on ldap://127.0.0.1:$port (data in $dir)"
    ;;
stop)
    if [ -f "$state" ]; then
        dir="$(cat "$state")"
        if [ -f "$dir/slapd.pid" ]; then
            pid="$(cat "$dir/slapd.pid")"
            kill "$pid" 2>/dev/null || true
            while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
        fi
        rm -rf "$dir" "$state"
    fi
    ;;
*)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
