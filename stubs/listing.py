#!/usr/bin/env python3
"""Stand-in for the listing service (checkmc, listmc, visitmc) and the product image host,
which can't be had here. The program reaches it through http_proxy: every request line carries
the whole URL, so one server answers each host that the program names.

    python3 stubs/listing.py [PORT]      (127.0.0.1, port 8765 by default)

Settings, from the environment:
  STUB_LATEST  the latest version; checkmc answers {} for it (default 1.0.1, the program's own)
  STUB_FLUSH   flush of an update answer: 1 closes the program when the update is declined (default 0)
  STUB_STATE   state of an update answer: 0 answers only a message (default 1)
  STUB_DELAY   seconds that each list answer waits, as a slow service would (default 0)
  STUB_LOG     file that each request is appended to (default: standard error)
"""
import colorsys, json, math, os, struct, sys, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'products.json'), encoding='utf-8') as f:
    PRODUCTS = json.load(f)
PAGE_SIZE = 8
IMAGE_HOST = 'img.shop.example'
# The price bands of the options O_0 to O_7: low <= newmoney < high.
BANDS = [(0, math.inf), (0, 20), (20, 30), (30, 40), (40, 60), (60, 80), (80, 100), (100, math.inf)]
LATEST = os.environ.get('STUB_LATEST', '1.0.1')
FLUSH = int(os.environ.get('STUB_FLUSH', '0'))
STATE = int(os.environ.get('STUB_STATE', '1'))
DELAY = float(os.environ.get('STUB_DELAY', '0'))
LOG = os.environ.get('STUB_LOG')
visits = 0


def listing(option, search, page):
    low, high = BANDS[option] if 0 <= option < len(BANDS) else BANDS[0]
    found = [p for p in PRODUCTS if low <= float(p['newmoney']) < high and search in p['shortitle']]
    total = math.ceil(len(found) / PAGE_SIZE)
    page = max(1, min(page, total))
    return {'totalPage': total, 'curPage': page, 'num': len(found),
            'list': found[(page - 1) * PAGE_SIZE:page * PAGE_SIZE]}


def check(version):
    if version == LATEST:
        return {}
    if STATE == 0:
        return {'state': 0, 'msg': '版本服务维护中，请稍后再试'}
    return {'state': 1, 'msg': '发现新版本 V%s，是否现在更新？' % LATEST, 'flush': FLUSH,
            'url': 'http://www.shop.example/mctao/download'}


def picture(url):
    """A plain PNG of one colour for a product's image, or None for an image it does not know."""
    index = next((i for i, p in enumerate(PRODUCTS) if p['img'] == url), None)
    if index is None or urlsplit(url).hostname != IMAGE_HOST:
        return None
    rgb = bytes(int(c * 255) for c in colorsys.hsv_to_rgb(index * 0.618 % 1, 0.8, 0.9))
    size = 120
    raw = (b'\0' + rgb * size) * size

    def chunk(kind, data):
        return struct.pack('>I', len(data)) + kind + data + struct.pack('>I', zlib.crc32(kind + data))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', size, size, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, kind):
        self.send_response(status)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        image = picture(self.path)
        if image is None:
            self.answer(404, b'not found', 'text/plain')
        else:
            self.answer(200, image, 'image/png')

    def do_POST(self):
        global visits
        self.body = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8')
        form = {k: v[0] for k, v in parse_qs(self.body, keep_blank_values=True).items()}
        path = urlsplit(self.path).path
        if path == '/listmc' and form.get('img') == '1':
            text = '@@'.join(p['img'] for p in PRODUCTS)
        elif path == '/listmc':
            time.sleep(DELAY)
            text = json.dumps(listing(int(form.get('option') or 0), form.get('search', ''),
                                      int(form.get('page') or 1)), ensure_ascii=False)
        elif path == '/checkmc':
            text = json.dumps(check(form.get('version')), ensure_ascii=False)
        elif path == '/visitmc':
            visits += 1
            text = str(visits)
        else:
            return self.answer(404, b'not found', 'text/plain')
        self.answer(200, text.encode('utf-8'), 'text/plain; charset=utf-8')

    def log_request(self, code='-', size='-'):
        line = '%s %s %s %s\n' % (self.command, self.path, getattr(self, 'body', ''), code)
        if LOG:
            with open(LOG, 'a', encoding='utf-8') as f:
                f.write(line)
        else:
            sys.stderr.write(line)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
