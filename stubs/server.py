#!/usr/bin/env python3
"""Stand-in for the servers 001_IntelligentPlanning talks to, for runs and tests on this machine.

Not the real services: a small replacement written from the program's callers.
- The draw-results site that DownData reads. The program reaches it as an HTTP proxy
  (http_proxy=http://127.0.0.1:PORT), so requests carry absolute URLs; only the path is used.
  /lottery/draw/list/3 (CQSSC) and /lottery/draw/list/109 (SD11X5) are rendered from
  draws-3.txt and draws-109.txt in the data folder, read on each request: one draw a line,
  its number then its numbers, oldest first.
- The account web service (a plain stand-in of a sign-in service): SOAP 1.1 at /Service1.asmx,
  namespace http://tempuri.org/, operations LoginUser and ModifyUser only. Accounts are seeded
  from accounts.txt (ID|Name|Nick|password), then kept in memory.

Usage: python3 stubs/server.py [port] [data folder]   (defaults: 8765, stubs/data)
"""
import hashlib
import os
import sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")

BLOCK = '<div class="b_kjjg"><table width="100%" height="100%" cellspacing="0" cellpadding="0" border="0">'
NUMBER = '<td align="center"><div class="tibold">{}</div></td>'
NS = "{http://tempuri.org/}"
# The salt FrmModify adds to the ID and old password when it signs a ModifyUser call
# (the program's ModifyUser_SignSalt setting in App.config).
SALT = "SIGNING_SALT_PLACEHOLDER"


def md52(text):
    """Hex of bytes 4-11 of the MD5 of the UTF-8 text, lower case, as the program's MD52."""
    return hashlib.md5(text.encode("utf-8")).digest()[4:12].hex()


def load_accounts():
    with open(os.path.join(DATA, "accounts.txt"), encoding="utf-8") as f:
        rows = [line.rstrip("\n").split("|") for line in f if line.strip()]
    return {row[0]: {"ID": row[0], "Name": row[1], "Nick": row[2], "PW": md52(row[3])} for row in rows}


ACCOUNTS = {}


def login_user(args):
    for account in ACCOUNTS.values():
        if account["Name"] == args.get("UserName") and account["PW"] == args.get("PassWord"):
            return "true|%s|%s|%s" % (account["ID"], account["Name"], account["Nick"])
    return "false"


def modify_user(args):
    account = ACCOUNTS.get(args.get("UserID"))
    if account is None:
        return "用户不存在"
    if account["PW"] != args.get("OPassWord"):
        return "false"
    if args.get("PassWord") != args.get("PassWord2"):
        return "两次密码不一致"
    if args.get("md5Sign") != md52(account["ID"] + account["PW"] + SALT):
        return "签名错误"
    account["PW"] = args["PassWord"]
    return "true|" + account["ID"]


OPERATIONS = {"LoginUser": login_user, "ModifyUser": modify_user}

SOAP_RESPONSE = """<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">
<soap:Body><{0}Response xmlns="http://tempuri.org/"><{0}Result>{1}</{0}Result></{0}Response></soap:Body>
</soap:Envelope>"""


def draws(code):
    with open(os.path.join(DATA, "draws-%s.txt" % code), encoding="utf-8") as f:
        return [line.split() for line in f if line.strip()]


def draw_page(code):
    """One block a draw, each cell on its own line, as the results site marks them up."""
    blocks = []
    for number, *balls in draws(code):
        if code == "3":
            cell = '<td align="center"><div class="b_kjhm">%s</div></td>' % "".join("<span>%s</span>" % b for b in balls)
        else:
            cell = '<td align="center"><div class="b_kjhm"><span>%s</div></td>' % " ".join(balls)
        blocks.append("\n".join([BLOCK, "<tr>", NUMBER.format(number), cell, "</tr></table></div>"]))
    return "<html><body>\n%s\n</body></html>\n" % "\n".join(blocks)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def send(self, status, body, content_type="text/html; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = urlsplit(self.path).path
        prefix = "/lottery/draw/list/"
        if path.startswith(prefix) and path[len(prefix):] in ("3", "109"):
            self.send(200, draw_page(path[len(prefix):]))
        else:
            self.send(404, "not found")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if urlsplit(self.path).path != "/Service1.asmx":
            return self.send(404, "not found")
        call = ET.fromstring(body).find("{http://schemas.xmlsoap.org/soap/envelope/}Body")[0]
        name = call.tag.replace(NS, "")
        if name not in OPERATIONS:
            return self.send(500, "unknown operation")
        args = {child.tag.replace(NS, ""): child.text or "" for child in call}
        self.send(200, SOAP_RESPONSE.format(name, escape(OPERATIONS[name](args))), "text/xml; charset=utf-8")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ACCOUNTS.update(load_accounts())
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
