#!/bin/sh
# Stand-in for the instrument's controller board (a simulated instrument).
#
# Runs ControllerBoard.exe behind socat as a serial device that Mono's
# SerialPort.GetPortNames() lists (default /dev/ttyUSB9, a link to a pseudo-terminal).
#
#   start-board.sh [start]        build if needed, start in the background, wait for the device
#   start-board.sh stop           stop the board (the program then reports error 9001 at start-up)
#   start-board.sh status         running or not, arm and fan state
#   start-board.sh arm open|close open or close the sample arm (closed at every start)
#   start-board.sh fan run|stop   fan state reported to {FAN} (running at every start)
#   start-board.sh log            show the board's log (commands and replies)
#   start-board.sh preload        print the LD_PRELOAD value the program needs (see below)
#
# Mono 6.8 cannot open a pseudo-terminal as a serial port on current kernels
# ("IOException: Inappropriate ioctl for device" from setting DTR/RTS). Run the program with
#   LD_PRELOAD=<this dir>/bin/ptyserial.so mono Q9000.exe
# (ptyserial.c; start builds it). It only makes the DTR/RTS requests succeed on such terminals.
#
# Environment: Q9K_BOARD_DEVICE (default /dev/ttyUSB9, must be /dev/ttyS*, ttyUSB* or ttyACM*),
#              Q9K_BOARD_STATE (default /tmp/q9000-board), Q9K_HEAT_SECONDS (default 10),
#              Q9K_MOVE_MS (default 600).
# Needs: socat, mono, dotnet (first build), cc (for ptyserial.so). Creating a link in /dev needs root.

DIR=$(cd "$(dirname "$0")" && pwd)
DEV=${Q9K_BOARD_DEVICE:-/dev/ttyUSB9}
STATE=${Q9K_BOARD_STATE:-/tmp/q9000-board}
EXE=$DIR/bin/Debug/ControllerBoard.exe
SHIM=$DIR/bin/ptyserial.so
PIDFILE=$STATE/socat.pid
LOG=$STATE/board.log

is_running() {
    [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null
}

build() {
    if [ ! -f "$EXE" ] || [ "$DIR/ControllerBoard.cs" -nt "$EXE" ]; then
        dotnet build "$DIR/ControllerBoard.csproj" -nologo -v quiet || exit 1
    fi
    if [ ! -f "$SHIM" ] || [ "$DIR/ptyserial.c" -nt "$SHIM" ]; then
        mkdir -p "$DIR/bin"
        cc -shared -fPIC -O2 -o "$SHIM" "$DIR/ptyserial.c" -ldl || exit 1
    fi
}

start() {
    if is_running && [ -e "$DEV" ]; then
        echo "Board already running on $DEV (pid $(cat "$PIDFILE"))."
        return 0
    fi
    build
    mkdir -p "$STATE"
    echo close > "$STATE/arm"
    echo run > "$STATE/fan"
    if [ -L "$DEV" ]; then
        rm -f "$DEV"
    elif [ -e "$DEV" ]; then
        echo "$DEV exists and is not a link; set Q9K_BOARD_DEVICE to another name." >&2
        exit 1
    fi
    : > "$LOG"
    Q9K_HEAT_SECONDS=${Q9K_HEAT_SECONDS:-10} Q9K_MOVE_MS=${Q9K_MOVE_MS:-600} \
        setsid socat "PTY,link=$DEV,raw,echo=0" \
        "EXEC:mono $EXE $STATE" >>"$LOG" 2>&1 </dev/null &
    echo $! > "$PIDFILE"
    # Wait for the device link and for the board to report it is ready.
    i=0
    while [ $i -lt 100 ]; do
        if [ -e "$DEV" ] && grep -q "ControllerBoard ready" "$LOG" 2>/dev/null; then
            echo "Board running on $DEV (pid $(cat "$PIDFILE")), arm closed. Log: $LOG"
            echo "Run the program with LD_PRELOAD=$SHIM"
            return 0
        fi
        if ! is_running; then break; fi
        sleep 0.1
        i=$((i + 1))
    done
    echo "Board did not start; see $LOG" >&2
    cat "$LOG" >&2
    stop >/dev/null
    exit 1
}

stop() {
    if is_running; then
        kill "$(cat "$PIDFILE")"
        i=0
        while is_running && [ $i -lt 30 ]; do sleep 0.1; i=$((i + 1)); done
        echo "Board stopped."
    else
        echo "Board is not running."
    fi
    rm -f "$PIDFILE"
    if [ -L "$DEV" ]; then rm -f "$DEV"; fi
}

case "${1:-start}" in
    start)
        start ;;
    stop)
        stop ;;
    restart)
        stop; start ;;
    status)
        if is_running; then echo "running on $DEV (pid $(cat "$PIDFILE"))"; else echo "stopped"; fi
        echo "arm: $(cat "$STATE/arm" 2>/dev/null || echo close)"
        echo "fan: $(cat "$STATE/fan" 2>/dev/null || echo run)" ;;
    arm)
        case "$2" in
            open|close) mkdir -p "$STATE"; echo "$2" > "$STATE/arm"; echo "arm $2" ;;
            *) echo "usage: $0 arm open|close" >&2; exit 2 ;;
        esac ;;
    fan)
        case "$2" in
            run|stop) mkdir -p "$STATE"; echo "$2" > "$STATE/fan"; echo "fan $2" ;;
            *) echo "usage: $0 fan run|stop" >&2; exit 2 ;;
        esac ;;
    log)
        cat "$LOG" ;;
    preload)
        build >/dev/null; echo "$SHIM" ;;
    *)
        echo "usage: $0 [start|stop|restart|status|arm open|close|fan run|stop|log|preload]" >&2
        exit 2 ;;
esac
