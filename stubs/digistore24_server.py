"""Stand-in for the DigiStore24 licence server, on this machine: it answers GET
/purchases/<purchase id> and refuses every purchase id ("refused"); the real server answers
"paid" for a paid purchase. The program finds it through DigiStore24LicenseServerUrl in App.config."""
import http.server


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        prefix = "/purchases/"
        if not self.path.startswith(prefix) or len(self.path) == len(prefix):
            self.send_error(404)
            return
        body = b"refused"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("localhost", 8524), Handler).serve_forever()
