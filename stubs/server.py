#!/usr/bin/env python3
"""Stand-in for the servers 001_IntelligentPlanning talks to, for runs and tests on this machine.

Not the real services: a small replacement written from the program's callers.
- The draw-results site that DownData reads. The program reaches it as an HTTP proxy
  (http_proxy=http://127.0.0.1:PORT), so requests carry absolute URLs; only the path is used.
  /lottery/draw/list/3 (CQSSC) and /lottery/draw/list/109 (SD11X5) are rendered from
  draws-3.txt and draws-109.txt in the data folder, read on each request: one draw a line,
  its number then its numbers, oldest first.

Usage: python3 stubs/server.py [port] [data folder]   (defaults: 8765, stubs/data)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")

BLOCK = '<div class="b_kjjg"><table width="100%" height="100%" cellspacing="0" cellpadding="0" border="0">'
NUMBER = '<td align="center"><div class="tibold">{}</div></td>'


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

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
