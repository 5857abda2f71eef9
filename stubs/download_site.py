#!/usr/bin/env python3
"""Stand-in for the maker's download site (typing-tutor.example), which can't be had here.

An HTTP server on 127.0.0.1 that answers a GET with the file of the URL's path under a folder,
whatever host the URL names, and 404 where there is none. The program reaches it as its proxy:
start the program with http_proxy=http://127.0.0.1:PORT.

    python3 stubs/download_site.py PORT FOLDER
"""
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # a proxy request names the whole URL: keep only its path
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), sys.argv[2]
    http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder)).serve_forever()
