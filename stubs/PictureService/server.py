#!/usr/bin/env python3
"""Stand-in for the node-picture web service that ComsStatic.webTool points at (the real one can't be had).

It listens on 127.0.0.1 at the port of the program's webTool setting (src/App.config), serves the stored
pictures as uploadImg/<name> (GET and HEAD) and stores an upload posted to
Tools/PictureUpload.ashx?action=UpLoadFile&name=<name> (multipart form, as WebClient.UploadFile sends it)
under uploadImg/, answering with the stored relative path. Pictures are kept in the folder given as
second argument (default: pipegis-pictures in the system's temporary folder).
Usage: server.py [config file] [picture folder]
"""
import os
import sys
import tempfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs, unquote

config = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(__file__), '..', '..', 'src', 'App.config')
web_tool = next(e.get('value') for e in ET.parse(config).iter('add') if e.get('key') == 'webTool')
port = urlparse(web_tool).port
store = os.path.join(sys.argv[2] if len(sys.argv) > 2 else os.path.join(tempfile.gettempdir(), 'pipegis-pictures'), 'uploadImg')
os.makedirs(store, exist_ok=True)


def stored(name):
    """The file of a picture name, or None for a name that leaves the folder."""
    name = unquote(name)
    return None if not name or '/' in name or '\\' in name or name.startswith('.') else os.path.join(store, name)


class Handler(BaseHTTPRequestHandler):
    def picture(self, with_body):
        url = urlparse(self.path)
        path = stored(url.path[len('/uploadImg/'):]) if url.path.startswith('/uploadImg/') else None
        if path is None or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Type', 'image/png' if data[:4] == b'\x89PNG' else 'image/jpeg')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        if with_body:
            self.wfile.write(data)

    def do_GET(self):
        self.picture(True)

    def do_HEAD(self):
        self.picture(False)

    def do_POST(self):
        url = urlparse(self.path)
        query = parse_qs(url.query)
        path = stored(query.get('name', [''])[0])
        if url.path != '/Tools/PictureUpload.ashx' or query.get('action') != ['UpLoadFile'] or path is None:
            return self.answer(b'')
        data = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        boundary = self.headers.get('Content-Type', '').partition('boundary=')[2].strip('"').encode()
        for part in data.split(b'--' + boundary):
            head, sep, content = part.partition(b'\r\n\r\n')
            if sep and b'filename=' in head:
                with open(path, 'wb') as f:
                    f.write(content[:-2] if content.endswith(b'\r\n') else content)
                return self.answer(('uploadImg/' + os.path.basename(path)).encode('gb2312'))
        self.answer(b'')

    def answer(self, body):
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=gb2312')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
