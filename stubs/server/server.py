#!/usr/bin/env python3
"""학원 서버 대역 (stand-in): 키오스크가 부르는 core.kiosk.example, core.example, updates.example 의
API 를 127.0.0.1:443 HTTPS 로 대신 처리. 학생 자료는 data.json, 상태(입실, 결제)는 실행 중 메모리에만 둠.
사용: server.py CERT KEY [PORT]"""
import json
import os
import ssl
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
XOR_KEY = 0xA7  # 업데이트 파일 프로토콜의 인코딩

with open(os.path.join(HERE, "data.json"), encoding="utf-8") as f:
    DATA = json.load(f)
checked_in = set()  # 입실 중인 user_id
paid = set()        # 결제된 user_id


def find_students(branch, number):
    """user_id 와 같으면 그 학생, 아니면 지점 학생 중 학번이나 휴대전화 뒷 4자리가 같은 학생들"""
    by_id = [s for s in DATA["students"] if s["user_id"] == number]
    if by_id:
        return by_id
    return [s for s in DATA["students"] if s["branch"] == branch
            and number and (s["student_no"] == number or s["phone"][-4:] == number)]


def unpaid(student):
    return [] if student["user_id"] in paid else student["orders"]


def fail(msg):
    return 200, {"result": "fail", "msg": msg}


def lookup(body):
    """학생이 하나면 (학생, None), 아니면 (None, 응답): 없음은 fail, 여럿은 users 목록"""
    students = find_students(body.get("first"), body.get("second"))
    if not students:
        return None, fail("등록된 학생이 없습니다.")
    if len(students) > 1:
        return None, (200, {"result": "success",
                            "users": [{"user_id": s["user_id"], "user_name": s["user_name"]} for s in students]})
    return students[0], None


def check(body, mode):
    s, reply = lookup(body)
    if s is None:
        return reply
    going_in = s["user_id"] not in checked_in if mode == "inout" else mode == "in"
    if going_in and s["user_id"] in checked_in:
        return fail(f"{s['user_name']} 학생은 이미 입실 상태입니다.")
    if not going_in and s["user_id"] not in checked_in:
        return fail(f"{s['user_name']} 학생은 입실 기록이 없습니다.")
    if going_in:
        checked_in.add(s["user_id"])
    else:
        checked_in.discard(s["user_id"])
    return 200, {"result": "success",
                 "msg": f"{s['user_name']} 학생 {'입실' if going_in else '퇴실'} 되었습니다. ({time.strftime('%H:%M')})"}


def select_payment(body):
    s, reply = lookup(body)
    if s is None:
        return reply
    orders = unpaid(s)
    if not orders:
        return 200, {"result": "success", "msg": f"{s['user_name']} 학생은 결제할 내역이 없습니다."}
    return 200, {"result": "success", "user": {"user_id": s["user_id"], "user_name": s["user_name"]},
                 "paymentList": [{"order_name": o["order_name"], "payment_price": o["price"]} for o in orders]}


def payment_success(body):
    s = next((s for s in DATA["students"] if s["user_id"] == body.get("user_id")), None)
    if s is None:
        return 404, {"result": "fail", "msg": "등록된 학생이 없습니다."}
    orders = unpaid(s)
    total = sum(o["price"] for o in orders)
    if not orders or body.get("use_amount") != total:
        return 400, {"result": "fail", "msg": f"결제 금액이 맞지 않습니다. ({body.get('use_amount')} / {total})"}
    paid.add(s["user_id"])
    branch = DATA["branches"][s["branch"]]
    return 200, {"result": "success",
                 "orderList": [{"order_name": o["order_name"], "amount": o["price"]} for o in orders],
                 "payment": {"payment_key": body.get("approval_no"), "created_at": time.strftime("%Y-%m-%d %H:%M:%S"),
                             "payment_amount": total},
                 "branch": dict(branch, user_name=s["user_name"])}


POSTS = {
    "/api/kiosk/userInCheckNew": lambda b: check(b, "in"),
    "/api/kiosk/userOutCheckNew": lambda b: check(b, "out"),
    "/api/kiosk/userInOutCheck": lambda b: check(b, "inout"),
    "/api/kiosk/selectPayment": select_payment,
    "/api/kiosk/paymentSuccess": payment_success,
}


class Handler(BaseHTTPRequestHandler):
    def send(self, status, body, content_type="application/json; charset=utf-8"):
        if not isinstance(body, bytes):
            body = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = self.path.split("?")[0]
        if path == "/kiosk/version.json":
            with open(os.path.join(HERE, "version.json"), "rb") as f:
                self.send(200, f.read())
        elif path == "/kiosk/pritanor_file.pritanor":
            with open(os.path.join(HERE, "Setup1.msi"), "rb") as f:
                self.send(200, bytes(b ^ XOR_KEY for b in f.read()), "application/octet-stream")
        else:
            self.send(404, {"result": "fail", "msg": "not found"})

    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            body = json.loads(raw or b"{}")
        except ValueError:
            self.send(400, {"result": "fail", "msg": "bad json"})
            return
        image = body.pop("image", None)
        handler = POSTS.get(self.path.split("?")[0])
        status, reply = handler(body) if handler else (404, {"result": "fail", "msg": "not found"})
        self.send(status, reply)
        if image is not None:
            print(f"  snapshot: {len(image) * 3 // 4} bytes (JPEG)", flush=True)
        print(f"  data: {json.dumps(body, ensure_ascii=False)}", flush=True)
        print(f"  reply: {json.dumps(reply, ensure_ascii=False)}", flush=True)

    def log_message(self, fmt, *args):
        print(f"{self.headers.get('Host', '')} {fmt % args}", flush=True)


if __name__ == "__main__":
    cert, key = sys.argv[1], sys.argv[2]
    port = int(sys.argv[3]) if len(sys.argv) > 3 else 443
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print(f"stand-in server on 127.0.0.1:{port}", flush=True)
    server.serve_forever()
