"""Stand-in for the TMS server (its HTTP API on port 8082), which can't be had here.

Not the real server: a small HTTP proxy that the program reaches through http_proxy (or a test's
WebRequest.DefaultWebProxy). A proxied request line holds the whole URL, so it routes on the
URL's port and path, and answers from the data file it reads at start.

    python3 stubs/tms_server.py [PORT] [DATA]    (defaults: 8099, tms_data.json beside this file)
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

DATA = {}


def product_list(query):
    return [{"product_id": p["product_id"], "product_shortname": p["product_shortname"]} for p in DATA["products"]]


def label_types(query):
    return DATA["label_formats"]


ROUTES = {
    (8082, "/getProductList.htm"): product_list,
    (8082, "/selectLabelType.htm"): label_types,
}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        route = ROUTES.get((url.port or 80, url.path))
        if route is None:
            return self.reply(404, b"not found", "text/plain")
        self.reply(200, json.dumps(route(url), ensure_ascii=False, separators=(",", ":")).encode("utf-8"))

    def reply(self, status, body, content_type="application/json"):
        self.send_response(status)
        self.send_header("Content-Type", content_type + "; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8099
    path = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "tms_data.json")
    with open(path, encoding="utf-8") as f:
        DATA.update(json.load(f))
    server = HTTPServer(("127.0.0.1", port), Handler)
    print("tms stand-in listening on 127.0.0.1:%d" % port, flush=True)
    server.serve_forever()
