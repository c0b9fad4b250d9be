#!/usr/bin/env python3
"""Plain stand-in for the vendor's web server (update check, installer download, licence answer).

The program reaches it as its HTTP proxy: start it with a port, then start the program with
http_proxy=http://127.0.0.1:PORT, so that the addresses in the code stay as they are.
  - a path under www/ beside this file is answered with that file (version text, installer);
  - the installer is fetched over HTTPS: a CONNECT to the installer's host is answered here with
    TLS, with a self-signed certificate for that host that it makes (with `openssl`) in FOLDER at
    start (FOLDER/cert.pem, to be trusted with `cert-sync --user FOLDER/cert.pem`);
  - the licence server always refuses: its answer holds no date, whatever is asked;
  - any other path: 404.
Usage: python3 stubs/vendor_server.py PORT FOLDER
"""
import os
import ssl
import subprocess
import sys
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

WWW = os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
LICENCE = "/shop/lc/vrat-lc-editshoptet.php"
INSTALLER_HOST = "updates.example"
FOLDER = os.path.abspath(sys.argv[2])
CERT = os.path.join(FOLDER, "cert.pem")
KEY = os.path.join(FOLDER, "key.pem")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = urlsplit(self.path).path
        if path == LICENCE:
            self.answer(200, b"NE")
            return
        file = os.path.normpath(os.path.join(WWW, path.lstrip("/")))
        if file.startswith(WWW + os.sep) and os.path.isfile(file):
            with open(file, "rb") as f:
                self.answer(200, f.read())
        else:
            self.answer(404, b"not found")

    def do_CONNECT(self):
        if self.path.split(":")[0] != INSTALLER_HOST:
            self.answer(404, b"not found")
            return
        self.send_response(200)
        self.end_headers()
        self.request = context.wrap_socket(self.request, server_side=True)
        self.setup()
        self.close_connection = False

    def answer(self, status, body):
        self.send_response(status)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    os.makedirs(FOLDER, exist_ok=True)
    # a subject of its own each time: cert-sync names the trusted file by the subject's hash
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "365",
                    "-subj", "/CN=" + INSTALLER_HOST + "/OU=" + uuid.uuid4().hex,
                    "-addext", "subjectAltName=DNS:" + INSTALLER_HOST,
                    "-keyout", KEY, "-out", CERT], check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(CERT, KEY)
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
