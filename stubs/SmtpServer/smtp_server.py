#!/usr/bin/python3
# Stands in for the mail servers the program sends through (Form1's smtp.mail.example:465 and the
# server set in 基本ファイル for the quotation mail): an SMTP server on 127.0.0.1 speaking TLS from the
# first byte, advertising AUTH PLAIN and LOGIN and accepting any credentials, as MailKit's
# SecureSocketOptions.SslOnConnect + Authenticate expect. Each message it receives is kept as one file
# in the Maildir given (new/), with X-MailFrom and X-RcptTo headers holding the envelope.
# Built on Debian's python3-aiosmtpd. Stops by itself after --lifetime seconds.
import argparse, ssl, threading, time
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

p = argparse.ArgumentParser()
p.add_argument("--port", type=int, default=465)
p.add_argument("--maildir", required=True)
p.add_argument("--cert", default="/var/lib/hanbai-stubs/server.pem")
p.add_argument("--key", default="/var/lib/hanbai-stubs/server.key")
p.add_argument("--lifetime", type=float, default=600)
a = p.parse_args()

tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.load_cert_chain(a.cert, a.key)
controller = Controller(Mailbox(a.maildir), hostname="127.0.0.1", port=a.port, ssl_context=tls,
                        authenticator=lambda *args: AuthResult(success=True), auth_require_tls=False)
controller.start()
print("ready", flush=True)
stop = threading.Event()
try:
    stop.wait(a.lifetime)
except KeyboardInterrupt:
    pass
controller.stop()
