#!/usr/bin/env bash
# Sets up the stand-ins the program and its tests run against on this machine: installs what is
# missing (Mono, Xvfb, Node packages), points the stand-in accounts' blob host names at this
# machine, and starts the stand-in Azure Blob service (Azurite over HTTP on 127.0.0.1:80 and over
# TLS on 127.0.0.1:443) and Xvfb on :99 when there is no DISPLAY. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb x11-utils ca-certificates-mono openssl"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages > /dev/null
fi
[ -x node_modules/.bin/azurite-blob ] || npm ci --no-audit --no-fund --loglevel=error

names=$(grep -v '^#' accounts.txt | cut -d' ' -f1)
accounts=$(grep -v '^#' accounts.txt | tr ' ' ':' | paste -sd';')
hosts=""
for name in $names; do
    hosts="$hosts $name.blob.core.windows.net $name.blob.core.chinacloudapi.cn"
done
grep -qF "127.0.0.1$hosts" /etc/hosts || echo "127.0.0.1$hosts" >> /etc/hosts

# A certificate for the accounts' host names, trusted by Mono through the system store. Its
# name is new each time, so that Mono never takes an older one of the same name for it.
if [ ! -f tls/cert.pem ]; then
    mkdir -p tls
    san=$(for h in $hosts; do printf 'DNS:%s,' "$h"; done)
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=BlobBrowser stand-in service $(date +%s)" \
        -addext "subjectAltName=${san%,}" -addext "basicConstraints=critical,CA:TRUE" \
        -keyout tls/key.pem -out tls/cert.pem 2> /dev/null
fi
if ! cmp -s tls/cert.pem /usr/local/share/ca-certificates/blobbrowser-stand-in.crt; then
    cp tls/cert.pem /usr/local/share/ca-certificates/blobbrowser-stand-in.crt
    update-ca-certificates > /dev/null 2>&1
fi

listening() { (echo > "/dev/tcp/127.0.0.1/$1") 2> /dev/null; }
start_azurite() {
    local port=$1; shift
    listening "$port" && return
    mkdir -p ".azurite/$port"
    AZURITE_ACCOUNTS="$accounts" nohup node_modules/.bin/azurite-blob --blobHost 127.0.0.1 --blobPort "$port" \
        --location ".azurite/$port" --skipApiVersionCheck --loose "$@" > ".azurite/$port.log" 2>&1 &
    for _ in $(seq 50); do listening "$port" && return; sleep 0.2; done
    echo "Azurite did not start on port $port, see stubs/.azurite/$port.log" >&2; exit 1
}
start_azurite 80
start_azurite 443 --cert tls/cert.pem --key tls/key.pem

# A lock or socket left by an Xvfb that has ended is taken away first.
answering() { DISPLAY=:99 xdpyinfo > /dev/null 2>&1; }
if [ -z "${DISPLAY:-}" ] && ! answering; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    nohup Xvfb :99 -screen 0 1280x800x24 > /dev/null 2>&1 &
    for _ in $(seq 50); do answering && break; sleep 0.2; done
fi
