#!/usr/bin/env python3
"""Stand-in for the web servers the program talks to (the shop's pages and APIs, the vendor's
site), which are not reachable here. The program uses it as its HTTP proxy (http_proxy) and it
answers GET http://HOST/PATH?QUERY from a site folder: the file SITE/HOST/PATH; where PATH names
a folder, the file in it named by the query's first value (index.html with no query), and where
that is a folder too, the file in it named by the next value, and so on. Anything else is 404.
The vendor's licence check is answered by this code, never from a file: always a refusal.

    python3 stubs/webserver.py SITE_FOLDER [PORT]      (PORT defaults to 8642, on 127.0.0.1)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qsl, unquote, urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path == '/sowftuser/bp_jqmrreg.aspx':
            # registered;backup check;known: never registered, whatever jqm and reg say
            return self.answer(200, b'False;False;False')
        path = os.path.join(self.server.site, url.netloc, unquote(url.path).lstrip('/'))
        values = [value for _, value in parse_qsl(url.query, keep_blank_values=True)] or ['index.html']
        while os.path.isdir(path) and values:
            path = os.path.join(path, values.pop(0))
        if not os.path.isfile(path):
            return self.answer(404, b'Not Found')
        with open(path, 'rb') as f:
            self.answer(200, f.read())

    def answer(self, status, body):
        self.send_response(status)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2]) if len(sys.argv) > 2 else 8642), Handler)
    server.site = sys.argv[1]
    server.serve_forever()
