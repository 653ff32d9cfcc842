"""Stand-in for the TMS server (its HTTP API on port 8082 and its label renderer on 8089), which
can't be had here.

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


def product_list(query, url):
    return [{"product_id": p["product_id"], "product_shortname": p["product_shortname"]} for p in DATA["products"]]


def label_types(query, url):
    return DATA["label_formats"]


def sign_in(query, url):
    for user in DATA["users"]:
        if user["username"] == query.get("username") and user["password"] == query.get("password"):
            return {"ack": "true", "customer_id": user["customer_id"], "customer_userid": user["customer_userid"]}
    return refused("用户名或密码错误")


def create_order(query, url):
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


def pdf(pages):
    # A plain PDF, one page of text lines for each entry of pages.
    objects = ["<< /Type /Catalog /Pages 2 0 R >>", "", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"]
    kids = []
    for lines in pages:
        text = " ".join("(%s) Tj T*" % line.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)") for line in lines)
        stream = "BT /F1 12 Tf 14 TL 20 250 Td %s ET" % text
        objects.append("<< /Length %d >>\nstream\n%s\nendstream" % (len(stream), stream))
        objects.append("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 283 283] /Resources << /Font << /F1 3 0 R >> >>"
                       " /Contents %d 0 R >>" % len(objects))
        kids.append("%d 0 R" % len(objects))
    objects[1] = "<< /Type /Pages /Kids [%s] /Count %d >>" % (" ".join(kids), len(kids))
    out = b"%PDF-1.4\n"
    offsets = []
    for number, obj in enumerate(objects, 1):
        offsets.append(len(out))
        out += b"%d 0 obj\n%s\nendobj\n" % (number, obj.encode("latin-1", "replace"))
    xref = len(out)
    out += b"xref\n0 %d\n0000000000 65535 f \n" % (len(objects) + 1) + b"".join(b"%010d 00000 n \n" % o for o in offsets)
    return out + b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objects) + 1, xref)


def labels(query, url):
    orders = {str(o["order_id"]): o for o in DATA["orders"]}
    pages = []
    for order_id in query.get("order_id", "").split(","):
        if order_id not in orders:
            return 404, ("order not found: %s" % order_id).encode("utf-8"), "text/plain"
        order = orders[order_id]
        pages.append(["Order %s" % order_id, "Tracking %s" % order["tracking_number"], "Consignee %s" % order["consignee_name"],
                      "Country %s" % order["country"], "Format %s" % query.get("Format", ""),
                      "PrintType %s" % query.get("PrintType", "")])
    return 200, pdf(pages), "application/pdf"


def eub_print_path(query, url):
    if not any(str(o["order_id"]) == query.get("order_id") for o in DATA["orders"]):
        return 200, b"", "text/plain"
    print_type = "EUB_A4" if query.get("format") == "A4" else "EUB_10_10"
    return 200, ("http://%s:8089/order/FastRpt/PDF_NEW.aspx?Format=EUB&PrintType=%s&order_id=%s"
                 % (url.hostname, print_type, query["order_id"])).encode("utf-8"), "text/plain"


ROUTES = {
    (8082, "/getProductList.htm"): product_list,
    (8082, "/selectLabelType.htm"): label_types,
    (8082, "/selectAuth.htm"): sign_in,
    (8082, "/createOrderApi.htm"): create_order,
    (8082, "/getEUBPrintPath.htm"): eub_print_path,
    (8089, "/order/FastRpt/PDF_NEW.aspx"): labels,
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
        result = route(query, url)
        if not isinstance(result, tuple):
            result = 200, json.dumps(result, ensure_ascii=False, separators=(",", ":")).encode("utf-8"), "application/json"
        self.reply(*result)

    def reply(self, status, body, content_type):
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
