#!/usr/bin/python3
# Stands in for the updater's update server (https://update.example/prg_update/... in
# BriroNia/src/Form1.cs): an HTTPS server on 127.0.0.1 serving the files of a folder, which
# holds prg_update/<dl_url>renvolin_uplist.txt and the archive that list names. Python's own
# http.server wrapped in ssl. Stops by itself after --lifetime seconds.
import argparse, functools, http.server, ssl, threading

p = argparse.ArgumentParser()
p.add_argument("--root", required=True)
p.add_argument("--port", type=int, default=443)
p.add_argument("--cert", default="/var/lib/hanbai-stubs/server.pem")
p.add_argument("--key", default="/var/lib/hanbai-stubs/server.key")
p.add_argument("--lifetime", type=float, default=600)
a = p.parse_args()

handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=a.root)
httpd = http.server.ThreadingHTTPServer(("127.0.0.1", a.port), handler)
tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.load_cert_chain(a.cert, a.key)
httpd.socket = tls.wrap_socket(httpd.socket, server_side=True)
threading.Timer(a.lifetime, httpd.shutdown).start()
print("ready", flush=True)
httpd.serve_forever()
