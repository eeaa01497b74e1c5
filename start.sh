#!/usr/bin/env bash
# Starts the utility against the stand-ins in stubs/: the device on a pty (config.dat's COMport
# is pointed at it), the mail receiver for the console's e-mail (mail.company.example is mapped
# to this machine in /etc/hosts, which needs root), and the modem-line shim Mono needs for a pty. Arguments go to the device stand-in, e.g. ./start.sh --version 1.2
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
folder="$HOME/MD33 Config Files"
mkdir -p "$folder"
python3 stubs/md33_device.py --link /tmp/md33 --log /tmp/md33-commands.log "$@" &
device=$!
grep -q "mail.company.example" /etc/hosts || echo "127.0.0.1 mail.company.example" >> /etc/hosts
python3 stubs/smtp_receiver.py --out /tmp/md33-mail &
mail=$!
trap 'kill $device $mail 2>/dev/null' EXIT
if [ -f "$folder/config.dat" ]; then
  sed -i 's#^COMport,.*#COMport,/tmp/md33#' "$folder/config.dat"
else
  printf 'COMport,/tmp/md33\nBaudRate,4800\n' > "$folder/config.dat"
fi
run="env LD_PRELOAD=$PWD/stubs/ptymodem.so MONO_IOMAP=all mono src/bin/Debug/net48/MD33CalUtility.exe"
if [ -n "$DISPLAY" ]; then $run; else xvfb-run -a -s "-screen 0 1600x1200x24" $run; fi
