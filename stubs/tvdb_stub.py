"""Stand-in for TheTVDB's XML API, for running and testing the program on this machine.

Serves the two calls the program makes, built from tvdb_data.json beside this file:
  GET /api/GetSeries.php?seriesname=NAME   -> <Data> with a <Series> per series whose name holds NAME
  GET /api/KEY/series/ID/all/en.zip        -> a zip holding en.xml: the series and its episodes
Requests may carry a plain path or, through http_proxy, the absolute URL.
Usage: python3 tvdb_stub.py PORT
"""
import io
import json
import os
import sys
import zipfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

DATA_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "tvdb_data.json")


def load_series():
    with open(DATA_FILE, encoding="utf-8") as f:
        return json.load(f)["series"]


def series_element(parent, series):
    node = ET.SubElement(parent, "Series")
    for field in ("seriesid", "SeriesName", "FirstAired"):
        if field in series:
            ET.SubElement(node, field).text = series[field]


def search_xml(name):
    data = ET.Element("Data")
    for series in load_series():
        if name.lower() in series["SeriesName"].lower():
            series_element(data, series)
    return ET.tostring(data, encoding="utf-8")


def episodes_zip(series_id):
    for series in load_series():
        if series["seriesid"] == series_id:
            data = ET.Element("Data")
            series_element(data, series)
            for season, number, name in sorted(series["episodes"]):
                episode = ET.SubElement(data, "Episode")
                ET.SubElement(episode, "SeasonNumber").text = str(season)
                ET.SubElement(episode, "EpisodeNumber").text = str(number)
                ET.SubElement(episode, "EpisodeName").text = name
            buffer = io.BytesIO()
            with zipfile.ZipFile(buffer, "w") as archive:
                archive.writestr("en.xml", ET.tostring(data, encoding="utf-8"))
            return buffer.getvalue()
    return None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        parts = url.path.strip("/").split("/")
        body, kind = None, "text/xml"
        if parts == ["api", "GetSeries.php"]:
            body = search_xml(parse_qs(url.query).get("seriesname", [""])[0])
        elif len(parts) == 6 and parts[0] == "api" and parts[2] == "series" and parts[4:] == ["all", "en.zip"]:
            body, kind = episodes_zip(parts[3]), "application/zip"
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
