#!/bin/bash
# Builds GaimE, starts it headless, closes its window as a user would and checks what it printed.
P="mono-runtime libmono-system-windows-forms4.0-cil xvfb xauth matchbox-window-manager wmctrl"
dpkg -s $P >/dev/null 2>&1 || { apt-get update -qq; apt-get install -y -qq $P; } >/dev/null
if dotnet build -nologo -v q && xvfb-run -a bash -c 'matchbox-window-manager >/dev/null 2>&1 &
timeout 90 mono bin/Debug/net48/GaimE.exe >bin/out.txt & p=$!
for i in {1..60}; do sleep 1; wmctrl -c GaimE && break; done; wait $p' &&
  grep -q "MainForm instantiated successfully!" bin/out.txt && grep -q "Application.Run exited normally." bin/out.txt
then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
