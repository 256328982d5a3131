#!/bin/bash
# Runs the program under mono against the simulated controller (stubs/simulator.py), which stands
# in for the controller on the USB cable. Arguments go to the simulator, e.g.
#   stubs/start.sh                                   serial link, SG100 (type 110), firmware 222
#   stubs/start.sh --link hid --pid 0xF0C7 --type 1000 --firmware 175
# Builds first when a source is newer than the program. Stopping the program stops the simulator.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
out=$root/src/bin/Debug/net48
exe=$out/SpeedGovernorConfiguration.exe
if [ ! -f "$exe" ] || [ -n "$(find "$root/src" "$root/stubs" \( -name bin -o -name obj \) -prune -o -type f -newer "$exe" -print -quit)" ]; then
    dotnet build "$root/SpeedGovernorConfiguration.slnx"
fi

cd "$out"
# A run that was killed leaves its device marked in use in the ini file; with no copy running
# here, free it.
ini="c:/SGSeriesData/SGSeries.ini"
here=$(for p in $(pgrep -f "^mono SpeedGovernorConfiguration.exe"); do [ "$(readlink /proc/$p/cwd)" = "$out" ] && echo $p; done; true)
if [ -f "$ini" ] && [ -z "$here" ]; then
    sed -i 's/=1$/=0/' "$ini"
fi
python3 "$root/stubs/simulator.py" --dir . "$@" > simulator.log 2>&1 &
sim=$!
trap 'kill -TERM $sim 2>/dev/null; wait $sim 2>/dev/null || true' EXIT
for _ in $(seq 50); do
    grep -q READY simulator.log && break
    kill -0 $sim 2>/dev/null || { cat simulator.log; exit 1; }
    sleep 0.1
done

run=(env MONO_IOMAP=all LD_PRELOAD="$out/libptyshim.so" mono SpeedGovernorConfiguration.exe)
if [ -z "$DISPLAY" ]; then
    run=(xvfb-run -a "${run[@]}")
fi
"${run[@]}"
