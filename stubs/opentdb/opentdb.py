#!/usr/bin/env python3
"""Stand-in for Open Trivia DB (opentdb.com), which can't be reached here.

Serves the four calls that MumbleTriviaBot's importer makes, from its own question bank
(questions.json beside this file):
  api_count_global.php                      overall and per-category question counts
  api_category.php                          the categories
  api_token.php?command=request             a new session token
  api_token.php?command=reset&token=T       forgets what token T has been given
  api.php?amount=N[&category=C][&difficulty=D][&token=T]
      response_code 0 with N matching questions, 1 when fewer than N match,
      3 for an unknown token, 4 when the token has been given every matching question.
      As the service's default encoding, its texts come HTML-encoded ("Earth&#039;s", "&quot;A&quot; &amp; B").

Real run (opentdb.com mapped to 127.0.0.1, a local CA trusted):  opentdb.py --port 443 --cert opentdb.pem
Tests (plain http):                                               opentdb.py --port 8081
"""
import argparse
import html
import json
import os
import random
import ssl
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "questions.json"), encoding="utf-8") as bank_file:
    BANK = json.load(bank_file)
CATEGORY_NAMES = {c["id"]: c["name"] for c in BANK["categories"]}
tokens = {}  # token -> indexes of the questions it has been given


def counts(questions):
    return {"total_num_of_questions": len(questions), "total_num_of_pending_questions": 0,
            "total_num_of_verified_questions": len(questions), "total_num_of_rejected_questions": 0}


def count_global(query):
    return {"overall": counts(BANK["questions"]),
            "categories": {str(c["id"]): counts([q for q in BANK["questions"] if q["category"] == c["id"]])
                           for c in BANK["categories"]}}


def category(query):
    return {"trivia_categories": BANK["categories"]}


def token(query):
    command, given = query.get("command"), query.get("token")
    if command == "request":
        new = uuid.uuid4().hex
        tokens[new] = set()
        return {"response_code": 0, "response_message": "Token Generated Successfully!", "token": new}
    if command == "reset" and given in tokens:
        tokens[given].clear()
        return {"response_code": 0, "token": given}
    return {"response_code": 3, "response_message": "Token Not Found", "token": ""}


def encode(text):
    return html.escape(text).replace("&#x27;", "&#039;")


def questions(query):
    amount = int(query.get("amount", "10"))
    matching = [i for i, q in enumerate(BANK["questions"])
                if str(q["category"]) == query.get("category", str(q["category"]))
                and q["difficulty"] == query.get("difficulty", q["difficulty"])]
    given = None
    if "token" in query:
        if query["token"] not in tokens:
            return {"response_code": 3, "results": []}
        given = tokens[query["token"]]
        if matching and given.issuperset(matching):
            return {"response_code": 4, "results": []}
        matching = [i for i in matching if i not in given]
    if len(matching) < amount:
        return {"response_code": 1, "results": []}
    picked = random.sample(matching, amount)
    if given is not None:
        given.update(picked)
    return {"response_code": 0, "results": [dict(category=encode(CATEGORY_NAMES[q["category"]]), type="multiple",
                                                 difficulty=q["difficulty"], question=encode(q["question"]),
                                                 correct_answer=encode(q["correct_answer"]),
                                                 incorrect_answers=[encode(a) for a in q["incorrect_answers"]])
                                            for q in (BANK["questions"][i] for i in picked)]}


ROUTES = {"/api_count_global.php": count_global, "/api_category.php": category,
          "/api_token.php": token, "/api.php": questions}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        route = ROUTES.get(url.path)
        if route is None:
            self.send_error(404)
            return
        body = json.dumps(route({k: v[0] for k, v in parse_qs(url.query).items()})).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="Open Trivia DB stand-in")
    parser.add_argument("--host", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=443)
    parser.add_argument("--cert", help="PEM file with the certificate and its key; serves https when given")
    args = parser.parse_args()
    server = ThreadingHTTPServer((args.host, args.port), Handler)
    if args.cert:
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(args.cert)
        server.socket = context.wrap_socket(server.socket, server_side=True)
    server.serve_forever()
