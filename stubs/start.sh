#!/bin/sh
# Starts the instrument program (Q9000.exe, the default) or the updater (UpdateApp.exe) under
# Mono with the stand-ins of stubs/: the simulated spectrometer (OmniDriver), the controller
# board behind a serial device, the Windows entry points (native/), the Windows programs (bin/)
# and the Wi-Fi (Wlan).
#
#   stubs/start.sh [Q9000|UpdateApp]
#
# Environment: Q9000_BOARD=off starts without the controller board (the program then shows
# error 9001); Q9000_SPECTROMETER=none without the spectrometer (error 3001); Q9000_SAMPLE=FILE
# puts a sample (wavelength absorbance points per 10 mm) in the light path; Q9000_BUILD=no starts
# the programs as they are, without building them first (as a software update left them). Without
# DISPLAY the program is shown on a new Xvfb display.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PROG=${1:-Q9000}

cd "$ROOT"
[ "$Q9000_BUILD" = no ] || dotnet build Q9000.sln -nologo -v quiet
make -s -C stubs/native
cp stubs/native/libwin32stub.so 001_Q9000/bin/Debug/

if [ "$Q9000_BOARD" = off ]; then
    stubs/ControllerBoard/start-board.sh stop
else
    stubs/ControllerBoard/start-board.sh start
fi

# The start-up data, on the archive drive (the first fixed drive other than C:, "/" here).
mkdir -p /Q9000/System
cp -n 001_Q9000/System/* /Q9000/System/

# Drive-letter paths (D:\...) are read by Mono as folders named "D:" under the working folder.
mkdir -p "run/D:/Q9000/System"

# A removable drive: the folder run/USB mounted at /media/Q9000-USB (Mono on Linux reports no
# drive as removable; the program takes one mounted under /media). A Wi-Fi adapter: a network link
# named "Wi-Fi" (one end of a veth pair), which the Wi-Fi stand-in brings up while connected.
# Both need root; without them the program finds no USB drive and no Wi-Fi adapter.
mkdir -p run/USB
if mkdir -p /media/Q9000-USB 2>/dev/null && ! mountpoint -q /media/Q9000-USB; then
    mount --bind run/USB /media/Q9000-USB 2>/dev/null || true
fi
if [ ! -e /sys/class/net/Wi-Fi ]; then
    { ip link add Wi-Fi type veth peer name wifi-peer && ip link set wifi-peer up; } 2>/dev/null || true
fi
cd run
export PATH="$ROOT/stubs/bin:$PATH"
# The time zone the Settings screen chose (through the tzutil stand-in).
export TZ="$(tzutil.exe /g 2>/dev/null)"
export MONO_IOMAP=all
export LD_PRELOAD="$ROOT/stubs/ControllerBoard/bin/ptyserial.so"

case "$PROG" in
    UpdateApp) EXE="$ROOT/002_Q9000Update/bin/Debug/UpdateApp.exe" ;;
    *) EXE="$ROOT/001_Q9000/bin/Debug/Q9000.exe" ;;
esac

# The touch keyboard types through SendKeys, which Mono sends to the window that a window
# manager names active; the new display gets one (openbox).
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1024x768x24" sh -c 'openbox >/dev/null 2>&1 & exec mono "$0"' "$EXE"
fi
exec mono "$EXE"
