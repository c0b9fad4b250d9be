#!/usr/bin/env python3
"""Plain stand-in for the vendor's web server (update check, installer download, licence answer).

The program reaches it as its HTTP proxy: start it with a port, then start the program with
http_proxy=http://127.0.0.1:PORT, so that the addresses in the code stay as they are.
  - a path under www/ beside this file is answered with that file (version text, installer);
  - the licence server always refuses: its answer holds no date, whatever is asked;
  - any other path: 404.
Usage: python3 stubs/vendor_server.py PORT
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

WWW = os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
LICENCE = "/shop/lc/vrat-lc-editshoptet.php"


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

    def answer(self, status, body):
        self.send_response(status)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
