#!/usr/bin/env python3
"""Stand-in for the web sites that NewsGrabber names (the connection probe, the update data and the
feeds), which these machines can't reach. A small HTTP server on 127.0.0.1 that serves
FOLDER/<host>/<path> both for proxy-form requests (GET http://host/path), as the program sends them
with http_proxy=http://127.0.0.1:PORT, and for ordinary ones (Host header); 404 for what FOLDER lacks.

Usage: python3 server.py PORT FOLDER
"""
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get("Host", "").split(":")[0].lower()
        path = os.path.realpath(os.path.join(FOLDER, host, url.path.lstrip("/")))
        if not path.startswith(FOLDER + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    FOLDER = os.path.realpath(sys.argv[2])
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
