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
from urllib.parse import parse_qs, quote, urlsplit

DATA = {}


def refused(message):
    # The form URL-decodes the reply, so the message travels URL-encoded.
    return {"ack": "false", "message": quote(message)}


def product_list(query):
    return [{"product_id": p["product_id"], "product_shortname": p["product_shortname"]} for p in DATA["products"]]


def label_types(query):
    return DATA["label_formats"]


def sign_in(query):
    for user in DATA["users"]:
        if user["username"] == query.get("username") and user["password"] == query.get("password"):
            return {"ack": "true", "customer_id": user["customer_id"], "customer_userid": user["customer_userid"]}
    return refused("用户名或密码错误")


def create_order(query):
    order = json.loads(query["param"])
    if not any(str(p["product_id"]) == order.get("product_id") for p in DATA["products"]):
        return refused("产品不存在: %s" % order.get("product_id"))
    if not any(str(u["customer_id"]) == order.get("customer_id") and str(u["customer_userid"]) == order.get("customer_userid")
               for u in DATA["users"]):
        return refused("客户不存在")
    if any(o["reference_number"] == order.get("order_customerinvoicecode") for o in DATA["orders"]):
        return refused("参考号已存在: %s" % order.get("order_customerinvoicecode"))
    order_id = max([o["order_id"] for o in DATA["orders"]], default=0) + 1
    held = {"order_id": order_id, "reference_number": order.get("order_customerinvoicecode"),
            "tracking_number": "TN%09d" % order_id, "consignee_name": order.get("consignee_name"), "country": order.get("country")}
    DATA["orders"].append(held)
    return {"ack": "true", "message": "", "reference_number": held["reference_number"], "order_id": order_id,
            "tracking_number": held["tracking_number"]}


ROUTES = {
    (8082, "/getProductList.htm"): product_list,
    (8082, "/selectLabelType.htm"): label_types,
    (8082, "/selectAuth.htm"): sign_in,
    (8082, "/createOrderApi.htm"): create_order,
}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.answer("")

    def do_POST(self):
        self.answer(self.rfile.read(int(self.headers["Content-Length"])).decode("utf-8"))

    def answer(self, form):
        url = urlsplit(self.path)
        route = ROUTES.get((url.port or 80, url.path))
        if route is None:
            return self.reply(404, b"not found", "text/plain")
        query = {k: v[0] for k, v in parse_qs(url.query + "&" + form).items()}
        self.reply(200, json.dumps(route(query), ensure_ascii=False, separators=(",", ":")).encode("utf-8"))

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
