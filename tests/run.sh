#!/bin/sh
# Builds the solution and the stand-ins, then runs the tests under Mono on an Xvfb display.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
dotnet build Q9000.sln -nologo -v quiet
export LD_PRELOAD="$(stubs/ControllerBoard/start-board.sh preload)"
export MONO_IOMAP=all
exec xvfb-run -a -s "-screen 0 1024x768x24" dotnet test Q9000.sln --no-build "$@"
