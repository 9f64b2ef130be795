#!/usr/bin/env python3
# STAND-IN for LANSALIO's licence service, which cannot be reached from here. Standard library
# only, bound to loopback, its port from the command line:  python3 stubs/licence_service.py PORT
# It answers the hub's POSTs to /activate, /reset and /remove the way the real service answers a
# key it does not know: it always refuses, with a reason built from the request. It never issues
# a licence. Point the hub at it with "activate=http://127.0.0.1:PORT" in lansalio-hub-links.txt.
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


def refusal(path, req):
    key, code = req.get("key", ""), req.get("code", "")
    if path == "/remove":
        return {"ok": False, "status": "notheld",
                "message": "The key %s does not hold this computer (%s) for %s." % (key, req.get("machine", ""), code)}
    if path in ("/activate", "/reset"):
        return {"ok": False, "status": "unknown",
                "message": "The key %s is not a valid key for %s." % (key, code)}
    return {"ok": False, "status": "unknown", "message": "Unknown request %s." % path}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        try:
            req = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        except ValueError:
            req = {}
        body = json.dumps(refusal(self.path.split("?")[0], req if isinstance(req, dict) else {})).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
