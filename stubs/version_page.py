#!/usr/bin/env python3
"""Stand-in for the maker's version page (AppDefs.APPLICATION_VERSION_CHECK_PAGE), which can't be reached here.

A plain HTTP proxy on this machine. Start the program with http_proxy pointing at it: the version check's
request (its URL holds action=checkAppVersion) is answered with the text of the version file, the latest
version and its notes (e.g. "1.8.0.0,notes": the program compares what comes before the first comma with
its own version); every other request gets 404. Edit the file to change the answer; stop the server and
the program can't check.

    python3 stubs/version_page.py [--port 8765] [--file stubs/latest_version.txt]
    http_proxy=http://127.0.0.1:8765 MONO_IOMAP=all mono bin/Debug/net48/GarmeDorDivider.exe normal
"""
import argparse
import http.server
import os


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the version page, served as an HTTP proxy.")
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--file", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "latest_version.txt"))
    args = parser.parse_args()

    class VersionPageHandler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            if "action=checkAppVersion" not in self.path:
                self.send_error(404)
                return
            with open(args.file, "rb") as version_file:
                body = version_file.read().strip()
            self.send_response(200)
            self.send_header("Content-Type", "text/plain; charset=utf-8")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    http.server.ThreadingHTTPServer(("127.0.0.1", args.port), VersionPageHandler).serve_forever()


if __name__ == "__main__":
    main()
