#!/usr/bin/env python3
"""Stand-in for the program's web server (curvestudio.example), which can't be had here.

It answers GET /spirograph/version and /spirograph/message with the texts it is started with,
and 404 for anything else. It takes the absolute URL of a proxy request too, so the program
reaches it unchanged when started with http_proxy=http://127.0.0.1:PORT.

Usage: python3 stubs/webserver.py PORT VERSION [MESSAGE]
PORT 0 picks a free port; the port in use is printed on the first line.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

port, version = int(sys.argv[1]), sys.argv[2]
message = sys.argv[3] if len(sys.argv) > 3 else ''
answers = {'/spirograph/version': version, '/spirograph/message': message}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = answers.get(urlsplit(self.path).path)
        if body is None:
            self.send_error(404)
            return
        data = body.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


server = HTTPServer(('127.0.0.1', port), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
