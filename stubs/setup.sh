#!/usr/bin/env bash
# Sets this machine up for the stand-in servers (stubs/UpdateServer, stubs/SmtpServer); run as root,
# once (by .ci/run before the tests, or by a developer). Safe to run again.
#  - hosts: the fixed host names of the code (the updater's update.example, Form1's smtp.mail.example)
#    point at 127.0.0.1;
#  - /var/lib/hanbai-stubs/server.pem and server.key: one certificate (openssl) for those names,
#    localhost and 127.0.0.1, used by both servers;
#  - /var/lib/hanbai-stubs/xdg: an XDG_CONFIG_HOME whose Mono certificate store trusts it
#    (cert-sync --user). Run mono with XDG_CONFIG_HOME=/var/lib/hanbai-stubs/xdg to trust the servers;
#    Mono's own store and the system's are left alone.
# Needs: openssl, mono (cert-sync).
set -eu
dir=/var/lib/hanbai-stubs
names="update.example smtp.mail.example"

for n in $names; do
  grep -Eq "^127\.0\.0\.1[[:space:]].*\b$n\b" /etc/hosts || echo "127.0.0.1 $n" >> /etc/hosts
done

mkdir -p "$dir/xdg"
if [ ! -s "$dir/server.pem" ] || [ ! -s "$dir/server.key" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=hanbai stand-in servers" \
    -addext "subjectAltName=DNS:update.example,DNS:smtp.mail.example,DNS:localhost,IP:127.0.0.1" \
    -addext "basicConstraints=critical,CA:TRUE" \
    -keyout "$dir/server.key" -out "$dir/server.pem" 2>/dev/null
  rm -rf "$dir/xdg/.mono"
fi
chmod 755 "$dir" "$dir/xdg"
chmod 644 "$dir/server.pem" "$dir/server.key"
XDG_CONFIG_HOME="$dir/xdg" cert-sync --quiet --user "$dir/server.pem"
chmod -R a+rX "$dir/xdg"
