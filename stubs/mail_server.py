#!/usr/bin/env python3
"""Small working replacement for the vendor's mail server (licence order, feedback).

SMTP on 127.0.0.1 with STARTTLS and AUTH LOGIN, as the program's SmtpClient speaks it; any user
and password are taken. At start it makes a self-signed certificate for 127.0.0.1 in FOLDER
(FOLDER/cert.pem, to be trusted with `cert-sync --user FOLDER/cert.pem`), and it saves each
message it receives as a .eml file in FOLDER.
Usage: python3 stubs/mail_server.py PORT FOLDER
"""
import os
import socketserver
import ssl
import subprocess
import sys
import uuid

FOLDER = os.path.abspath(sys.argv[2])
CERT = os.path.join(FOLDER, "cert.pem")
KEY = os.path.join(FOLDER, "key.pem")


class Handler(socketserver.StreamRequestHandler):
    def answer(self, line):
        self.wfile.write((line + "\r\n").encode())
        self.wfile.flush()

    def command(self):
        return self.rfile.readline().decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        self.answer("220 127.0.0.1 ESMTP")
        while True:
            line = self.command()
            verb = line.split(" ")[0].upper()
            if verb in ("EHLO", "HELO"):
                self.answer("250-127.0.0.1\r\n250-STARTTLS\r\n250 AUTH LOGIN")
            elif verb == "STARTTLS":
                self.answer("220 Ready to start TLS")
                self.request = context.wrap_socket(self.request, server_side=True)
                self.setup()
            elif verb == "AUTH":
                self.answer("334 VXNlcm5hbWU6")
                self.command()
                self.answer("334 UGFzc3dvcmQ6")
                self.command()
                self.answer("235 Authentication successful")
            elif verb == "DATA":
                self.answer("354 End data with <CR><LF>.<CR><LF>")
                message = []
                for raw in iter(self.rfile.readline, b""):
                    if raw.rstrip(b"\r\n") == b".":
                        break
                    message.append(raw[1:] if raw.startswith(b"..") else raw)
                with open(os.path.join(FOLDER, uuid.uuid4().hex + ".eml"), "wb") as f:
                    f.write(b"".join(message))
                self.answer("250 OK")
            elif verb == "QUIT":
                self.answer("221 Bye")
                return
            elif not line:
                return
            elif verb in ("MAIL", "RCPT"):
                self.answer("250 OK")
            else:
                self.answer("502 Command not implemented")


if __name__ == "__main__":
    os.makedirs(FOLDER, exist_ok=True)
    # a subject of its own each time: cert-sync names the trusted file by the subject's hash
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "365",
                    "-subj", "/CN=127.0.0.1/OU=" + uuid.uuid4().hex,
                    "-addext", "subjectAltName=IP:127.0.0.1",
                    "-keyout", KEY, "-out", CERT], check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    # Mono's SmtpClient speaks TLS 1.0 only
    context.minimum_version = ssl.TLSVersion.MINIMUM_SUPPORTED
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    context.load_cert_chain(CERT, KEY)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
