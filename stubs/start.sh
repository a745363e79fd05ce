#!/usr/bin/env bash
# Starts the stand-in servers (stubs/server) as an HTTP proxy on 127.0.0.1 and prints the line that
# points the program at it:  eval "$(bash stubs/start.sh)"   ("bash stubs/start.sh stop" ends it).
# On first use on a machine it makes a local CA and a server certificate for the stand-in's https
# hosts with openssl (kept in ~/.config/zalvazo-stand-in, shared by every checkout), and trusts the CA
# for Mono with cert-sync --user.
set -u
here=$(cd "$(dirname "$0")" && pwd)
run="$here/.run"
port=${STUB_PORT:-18631}
certs="${XDG_CONFIG_HOME:-$HOME/.config}/zalvazo-stand-in"
mkdir -p "$run" "$certs"
if [ "${1:-}" = stop ]; then
  [ -f "$run/pid" ] && kill "$(cat "$run/pid")" 2>/dev/null; rm -f "$run/pid"; exit 0
fi
if [ ! -f "$certs/server.pfx" ]; then
  (
    cd "$certs" &&
    openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 -subj "/CN=zalvazo stand-in CA $(date +%s)" &&
    openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=stand-in" &&
    printf 'subjectAltName=DNS:*.taobao.com,DNS:*.tmall.com,DNS:*.alicdn.com,DNS:*.vendor.example,DNS:*.qiniu.com,DNS:*.qbox.me\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n' > san.ext &&
    openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -out server.crt -days 3650 -extfile san.ext &&
    openssl pkcs12 -export -out server.pfx -inkey server.key -in server.crt -passout pass:stub \
      -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  ) >"$run/cert.log" 2>&1 || { echo "echo 'stand-in: certificate setup failed, see $run/cert.log' >&2"; exit 1; }
fi
cert-sync --user "$certs/ca.crt" >>"$run/cert.log" 2>&1
exe="$here/server/bin/Debug/net48/StubServer.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here/server" -name '*.cs' -newer "$exe")" ]; then
  dotnet build "$here/server/StubServer.csproj" >"$run/build.log" 2>&1 || { echo "echo 'stand-in: build failed, see $run/build.log' >&2"; exit 1; }
fi
if ! { [ -f "$run/pid" ] && kill -0 "$(cat "$run/pid")" 2>/dev/null; }; then
  nohup mono "$exe" "$port" "$here/catalogue.json" "$certs/server.pfx" "$run" >"$run/server.log" 2>&1 &
  echo $! > "$run/pid"
  for _ in $(seq 50); do grep -q listening "$run/server.log" 2>/dev/null && break; sleep 0.2; done
fi
echo "export http_proxy=http://127.0.0.1:$port https_proxy=http://127.0.0.1:$port no_proxy="
