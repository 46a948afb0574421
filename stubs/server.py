#!/usr/bin/env python3
"""Stand-in for the two servers Lavandula talks to, reached through http_proxy.

- api.syosetu.com (the novel API of 小説家になろう): GET /novelapi/api/ and /novel18api/api/
  with out=json&ncode=A-B-..., answering [{"allcount": N}, {novel}, ...] from the novels file.
- api.velroro.example (the card server): POST /ranking/novel.php keeps the novel data it is sent;
  POST /ranking/regist.php (multipart: account, R18, ncode, episode, donation, upfile) keeps the
  upload as <key>.png in the upload folder and answers the new key, or an empty body when that
  ncode's novel data was not registered first, no file came or it could not be kept.

Usage: server.py NOVELS.json UPLOAD_FOLDER PORT
NOVELS.json: {"novelapi": [novel, ...], "novel18api": [novel, ...]}
"""
import email.parser
import json
import os
import secrets
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

novels = json.load(open(sys.argv[1], encoding="utf-8"))
upload_folder = sys.argv[2]
registered = {}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, body, kind="text/plain; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        api = url.path.strip("/").split("/")[0]
        if url.netloc != "api.syosetu.com" or api not in novels:
            return self.send_error(404)
        query = urllib.parse.parse_qs(url.query)
        wanted = query.get("ncode", [""])[0].upper().split("-")
        found = [n for n in novels[api] if n["ncode"].upper() in wanted]
        self.answer(json.dumps([{"allcount": len(found)}] + found, ensure_ascii=False), "application/json")

    def do_POST(self):
        url = urllib.parse.urlsplit(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if url.netloc != "api.velroro.example":
            return self.send_error(404)
        if url.path == "/ranking/novel.php":
            form = {k: v[0] for k, v in urllib.parse.parse_qs(body.decode("utf-8")).items()}
            registered[form.get("ncode", "").upper()] = form
            return self.answer("")
        if url.path != "/ranking/regist.php":
            return self.send_error(404)
        message = email.parser.BytesParser().parsebytes(
            b"Content-Type: " + self.headers["Content-Type"].encode() + b"\r\n\r\n" + body)
        form = {}
        for part in message.get_payload() if message.is_multipart() else []:
            form[part.get_param("name", header="content-disposition")] = part.get_payload(decode=True)
        ncode = form.get("ncode", b"").decode("shift_jis").upper()
        key = ""
        if ncode in registered and form.get("upfile"):
            try:
                key = secrets.token_hex(8)
                with open(os.path.join(upload_folder, key + ".png"), "wb") as f:
                    f.write(form["upfile"])
            except OSError:
                key = ""
        self.answer(key)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[3])), Handler).serve_forever()
