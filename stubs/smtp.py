#!/usr/bin/python3
"""Stand-in for the mail provider's SMTP server, for tests and the example; not part of the library.

stubs/smtp.py PORT MAILDIR listens on 127.0.0.1:PORT, requires STARTTLS and AUTH (any login is
taken), and saves each message into the maildir MAILDIR with aiosmtpd's Mailbox handler, which adds
X-MailFrom and X-RcptTo headers. The SMTP work is aiosmtpd's (Debian's python3-aiosmtpd).
"""
import os
import signal
import ssl
import subprocess
import sys

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

here = os.path.dirname(os.path.abspath(__file__))
cert, key = os.path.join(here, 'localhost.crt'), os.path.join(here, 'localhost.key')
if not os.path.exists(cert):
    # A self-signed certificate for localhost, which Mono is made to trust. Mono finds a trusted
    # certificate by its subject, so the serialNumber part keeps it apart from another checkout's.
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650',
                    '-subj', '/CN=localhost/serialNumber=' + os.urandom(8).hex(),
                    '-addext', 'subjectAltName=DNS:localhost',
                    '-keyout', key, '-out', cert], check=True, stderr=subprocess.DEVNULL)
subprocess.run(['cert-sync', '--user', cert], check=True, stdout=subprocess.DEVNULL)

context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(cert, key)
# Mono's SmtpClient speaks TLS 1.0 only, which OpenSSL 3 refuses by default.
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers('DEFAULT:@SECLEVEL=0')

port, maildir = int(sys.argv[1]), sys.argv[2]
controller = Controller(Mailbox(maildir), hostname='127.0.0.1', port=port,
                        tls_context=context, require_starttls=True, auth_required=True,
                        authenticator=lambda server, session, envelope, mechanism, auth_data:
                        AuthResult(success=True))
controller.start()
print(f'SMTP stand-in on 127.0.0.1:{port}, mail into {maildir}', flush=True)
signal.sigwait({signal.SIGINT, signal.SIGTERM})
controller.stop()
