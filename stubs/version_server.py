# Stand-in for the vendor's version-check server (AppDefs.A_V_C_P); it is not the vendor's server.
"""
Answers the program's version check on 127.0.0.1.

Start:   python3 stubs/version_server.py PORT
Program: http_proxy=http://127.0.0.1:PORT mono PointsOnACanvas.exe

The program asks for
    http://www.vendor.example/connect/link.aspx?app=NAME&ver=X&minorver=Y&action=checkAppVersion
through the proxy, so the request line carries the whole URL. The reply is the latest version held
for NAME in versions.txt (one "NAME=VERSION" line per application), as plain text, for example
"1.1". An unknown application, another action or another path gets 404.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs

VERSIONS_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "versions.txt")


def read_versions():
    """NAME=VERSION lines; blank lines and lines starting with # are skipped."""
    versions = {}
    with open(VERSIONS_FILE, encoding="utf-8") as f:
        for line in f:
            line = line.strip()
            if not line or line.startswith("#") or "=" not in line:
                continue
            name, version = line.split("=", 1)
            versions[name.strip()] = version.strip()
    return versions


class VersionCheckHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        app = query.get("app", [""])[0]
        action = query.get("action", [""])[0]
        version = read_versions().get(app)
        if url.path != "/connect/link.aspx" or action != "checkAppVersion" or version is None:
            self.send_error(404)
            return
        body = version.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    if len(sys.argv) != 2:
        sys.stderr.write("usage: python3 version_server.py PORT\n")
        sys.exit(2)
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), VersionCheckHandler)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
