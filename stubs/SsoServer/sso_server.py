#!/usr/bin/env python3
# Stand-in for the other application that App/sso.ashx signs users in to (single sign-on): that application
# can't be had here. It shares this program's users: the credentials are checked by the program's own
# API/Login.asmx ValidateUser (JSON).
#   POST /<prg>  {userName:"u", password:"p"}  -> a new token, or "Error: <reason>"
#   GET  /<prg>?token=T                         -> "signed in: u", or 403 for an unknown token
# Usage: sso_server.py <port> <site-url>
import json, re, secrets, sys, urllib.request
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

port, site = int(sys.argv[1]), sys.argv[2].rstrip('/') + '/'
tokens = {}

class Handler(BaseHTTPRequestHandler):
    def answer(self, status, text):
        body = text.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        sent = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        fields = dict(re.findall(r'(\w+)\s*:\s*"([^"]*)"', sent))
        check = urllib.request.Request(site + 'API/Login.asmx/ValidateUser', method='POST',
            data=json.dumps({'UserName': fields.get('userName', ''), 'PassWord': fields.get('password', '')}).encode('utf-8'),
            headers={'Content-Type': 'application/json; charset=utf-8'})
        error = json.load(urllib.request.urlopen(check))['d']
        if error:
            return self.answer(200, 'Error: ' + error)
        token = secrets.token_hex(16)
        tokens[token] = fields['userName']
        self.answer(200, token)

    def do_GET(self):
        token = parse_qs(urlparse(self.path).query).get('token', [''])[0]
        if token in tokens:
            return self.answer(200, 'signed in: ' + tokens[token])
        self.answer(403, 'not signed in')

    def log_message(self, format, *args):
        pass

server = ThreadingHTTPServer(('127.0.0.1', port), Handler)
print('listening on 127.0.0.1:%d' % port, flush=True)
server.serve_forever()
