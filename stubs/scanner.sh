#!/bin/sh
# スタンドイン: シリアル バーコード スキャナの代わり。socat で pty の組を作り、一方を
# DBWedge が開くポート (既定 /dev/ttyUSB9、設定画面の COM番号 に出る)、もう一方をスキャナ側
# (既定 /tmp/scanner) に置く。読み取りは  printf 'ABC\r' > /tmp/scanner  のように書く。
# socat が動いている間だけリンクがあるので、止めるまで前面で動く。
PORT=${1:-/dev/ttyUSB9}
SCANNER=${2:-/tmp/scanner}
exec socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$SCANNER"
