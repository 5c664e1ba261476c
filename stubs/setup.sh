#!/usr/bin/env bash
# 대역(stand-in) 준비, 여러 번 실행해도 됨: 빌드·시험·실행에 필요한 Debian 패키지, 학원 서버 대역
# (인증서, 이름, 127.0.0.1:443), 카드 단말기 대역 라이브러리, 영수증 프린터 대역 큐(CUPS).
# 서버와 cupsd 는 매번 다시 시작하므로 서버 상태(입실, 결제)도 처음으로 돌아감.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=/var/lib/welvitor-stubs
names="core.kiosk.example core.example updates.example"

# 1. Debian 패키지
pkgs="mono-devel libgdiplus xvfb xauth openbox ca-certificates-mono fonts-nanum cups-daemon cups-client openssl gcc"
missing=$(for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

# 2. 서버 인증서 (세 이름), 신뢰 등록 (ca-certificates-mono 가 Mono 저장소로 옮김), 이름을 127.0.0.1 로
mkdir -p "$state"
if [ ! -f "$state/server.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=WelviTor stand-in server" \
        -addext "subjectAltName=DNS:${names// /,DNS:}" \
        -keyout "$state/server.key" -out "$state/server.crt" 2>/dev/null
fi
if ! cmp -s "$state/server.crt" /usr/local/share/ca-certificates/welvitor-stub.crt; then
    cp "$state/server.crt" /usr/local/share/ca-certificates/welvitor-stub.crt
    update-ca-certificates
fi
for n in $names; do
    grep -qE "^127\.0\.0\.1[[:space:]]+$n\$" /etc/hosts || echo "127.0.0.1 $n" >> /etc/hosts
done

# 3. 학원 서버 대역 (다시 시작), 로그는 /tmp/welvitor-server.log
if [ -f "$state/server.pid" ]; then kill "$(cat "$state/server.pid")" 2>/dev/null || true; sleep 1; fi
nohup python3 "$here/server/server.py" "$state/server.crt" "$state/server.key" > /tmp/welvitor-server.log 2>&1 &
echo $! > "$state/server.pid"

# 4. 카드 단말기 대역: DllImport 의 이름 그대로의 파일 (LD_LIBRARY_PATH=stubs/terminal/lib)
mkdir -p "$here/terminal/lib"
gcc -shared -fPIC -O2 -Wall -o "$here/terminal/lib/C:\\INICIS\\INICISPOSCL_Dll.dll" "$here/terminal/terminal.c"

# 5. 영수증 프린터 대역: "A8 MiniPrinter" 큐, 작업은 /var/spool/welvitor-receipts 에 파일로
install -o root -m 700 "$here/printer/receipt" /usr/lib/cups/backend/receipt
pkill -x cupsd 2>/dev/null && sleep 1 || true
cat > /etc/cups/printers.conf <<'CONF'
<Printer A8 MiniPrinter>
Info 영수증 프린터 대역 (stand-in)
DeviceURI receipt:/
State Idle
Accepting Yes
Shared No
</Printer>
CONF
chmod 600 /etc/cups/printers.conf
mkdir -p /var/spool/welvitor-receipts
cupsd

for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && lpstat -a 2>/dev/null | grep -q MiniPrinter && exit 0
    sleep 0.2
done
echo "stand-ins did not come up: see /tmp/welvitor-server.log" >&2
exit 1
