#!/usr/bin/env python3
"""Stand-in for the build and updater web server and the tracker service that 007 talks to.

    webserver.py <port> <updater-folder> <builds-folder> <tracker-folder> <user> <password>

Listens on 127.0.0.1 only (port 0: any free port; the port is printed on start).
GET /updater/ and /builds/ list the folder's files as links; HEAD of a file gives its
Last-Modified; GET of a file needs Basic auth with <user>:<password>.
POST /api/add keeps each body it receives as <tracker-folder>/NNNN.json.
"""
import base64, email.utils, html, os, sys, threading, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

port, updater, builds, tracker, user, password = sys.argv[1:7]
roots = {'updater': updater, 'builds': builds}
token = 'Basic ' + base64.b64encode(f'{user}:{password}'.encode()).decode()
lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def send(self, code, body=b'', ctype='text/html', headers=()):
        self.send_response(code)
        for name, value in headers:
            self.send_header(name, value)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        if self.command != 'HEAD':
            self.wfile.write(body)

    def do_GET(self):
        parts = [p for p in urllib.parse.unquote(urllib.parse.urlsplit(self.path).path).split('/') if p]
        if not parts or parts[0] not in roots or '..' in parts:
            return self.send(404, b'not found')
        path = os.path.join(roots[parts[0]], *parts[1:])
        if os.path.isdir(path):
            links = ''.join(f'<a href="{urllib.parse.quote(n)}">{html.escape(n)}</a><br>\n' for n in sorted(os.listdir(path)))
            return self.send(200, f'<html><body><pre>\n{links}</pre></body></html>\n'.encode())
        if not os.path.isfile(path):
            return self.send(404, b'not found')
        if self.command == 'GET' and self.headers.get('Authorization') != token:
            return self.send(401, b'unauthorized', headers=[('WWW-Authenticate', 'Basic realm="builds"')])
        with open(path, 'rb') as f:
            self.send(200, f.read(), 'application/zip', [('Last-Modified', email.utils.formatdate(os.path.getmtime(path), usegmt=True))])

    do_HEAD = do_GET

    def do_POST(self):
        if self.headers.get('Transfer-Encoding', '').lower() == 'chunked':
            body = b''
            while size := int(self.rfile.readline().split(b';')[0], 16):
                body += self.rfile.read(size)
                self.rfile.readline()
            while self.rfile.readline() not in (b'\r\n', b'\n', b''):
                pass
        else:
            body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if urllib.parse.urlsplit(self.path).path != '/api/add':
            return self.send(404, b'not found')
        with lock:
            name = f'{len(os.listdir(tracker)) + 1:04d}.json'
            with open(os.path.join(tracker, name), 'wb') as f:
                f.write(body)
        self.send(200, f'{{"saved":"{name}"}}'.encode(), 'application/json')


os.makedirs(tracker, exist_ok=True)
server = ThreadingHTTPServer(('127.0.0.1', int(port)), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
