#!/usr/bin/env python3
# Stand-in for the resource/config web server on 127.0.0.1: serve.py ROOT PORT. Answers the config request
# (/mg/Config) with config.json pointing at the host the request came to, serves the files under ROOT,
# accepts the report POSTs, logging each one's path and body, keeps a voice upload (POST /yunva/NAME) to serve it
# back, and answers the login POST (/mg/loginserver) for the user it names, refusing an empty one.
import functools, http.server, json, os, sys, urllib.parse

CONFIG = open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'config.json')).read()


class Handler(http.server.SimpleHTTPRequestHandler):
    def answer(self, body, kind):
        self.send_response(200)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        # The handler closes the connection after each answer; saying so keeps the client from sending on it again.
        self.send_header('Connection', 'close')
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path.split('?')[0] == '/mg/Config':
            self.answer(CONFIG.replace('{host}', self.headers['Host']).encode(), 'application/json')
        else:
            super().do_GET()

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if self.path.startswith('/yunva/'):
            os.makedirs(os.path.join(self.directory, 'yunva'), exist_ok=True)
            open(os.path.join(self.directory, 'yunva', os.path.basename(self.path)), 'wb').write(body)
        elif self.path.split('?')[0] == '/mg/loginserver':
            user = urllib.parse.parse_qs(body.decode()).get('user', [''])[0]
            answer = {'code': 0, 'user': user} if user else {'code': 1, 'msg': 'empty user'}
            return self.answer(json.dumps(answer).encode(), 'application/json')
        else:
            self.log_message('report %s %s', self.path, body.decode('utf-8', 'replace'))
        self.answer(b'ok', 'text/plain')


http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2])), functools.partial(Handler, directory=sys.argv[1])).serve_forever()
