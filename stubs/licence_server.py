#!/usr/bin/env python3
"""Stand-in for the licence server (no licensing server can be had here).

It answers GET /ping with 200 so the client sees a server, and refuses every /API/ request,
GET or POST, with HTTP 403 and an ALS.ServerResponse-shaped JSON body. It approves nothing, ever.

Usage: python3 stubs/licence_server.py [port]   (default 8080, bound to 127.0.0.1)
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

REFUSAL = json.dumps({"status": 403, "payload": None,
                      "error": {"has_error": True, "payload": "Registration refused"}}).encode()


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body):
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path == "/ping":
            self.answer(200, b"pong")
        elif self.path.startswith("/API/"):
            self.answer(403, REFUSAL)
        else:
            self.answer(404, b"")

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.do_GET()


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
