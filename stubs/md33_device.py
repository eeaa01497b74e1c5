#!/usr/bin/env python3
"""STAND-IN for the MD33 analog-to-NMEA converter (the device is not rebuilt here).

Opens a pty, links its slave end at the path given, and speaks the device's serial protocol as
the utility's parsers read it: streams $PNOLP/$PNOLS sentences (volts of A1-A5 in fields 6-10)
until '@<' and again after '@>', answers '@?' with a query reply built from the settings it was
sent, answers '@`' with the EEPROM records that '@m...stn:' commands stored, and appends every
command it assembles from the byte stream to a log file.

    python3 stubs/md33_device.py --link /tmp/md33 --log /tmp/md33.log [--version 2.2] [--serial 1234]
"""
import argparse
import os
import pty
import select
import time
import tty

FIELD0 = {'1': 'Oil Press', '2': 'Engine Temp', '3': 'Fuel Level', '4': 'Tilt/Trim', '5': 'Batt Volts'}
FIELDS = {'1': 'Oil Temp', '2': 'Cool Press', '3': 'Fuel Press', '4': 'Turbo Boost', '5': 'Trans Oil Press',
          '6': 'Trans Oil Temp', '7': 'Batt Amps', '8': 'Water Level', '9': 'Oil Level', 'A': 'Alt Volts',
          'B': 'Rudder', 'C': 'Trim Tab'}
IDLE_END = 0.4  # a command with no terminator ends after this much silence


class Device:
    def __init__(self, args):
        self.args = args
        self.streaming = True
        self.fields = {(n, s): '0' for n in '12345' for s in 'PS'}
        self.alarms = {(n, s): '+00' for n in '12345' for s in 'PS'}
        self.capacity = {(t, s): '----' for t in '^[]' for s in 'PS'}
        self.ppr = {'P': '000', 'S': '000'}
        self.eeprom = {}
        self.volts = {'P': args.volts_port.split(','), 'S': args.volts_stbd.split(',')}

    def query_reply(self):
        ver = self.args.version
        serial = ('Ser#%s' if float(ver) >= 2.1 else '[%s]') % self.args.serial
        lines = ['MD33 v%s %s' % (ver, serial), '[ppr %s %s]' % (self.ppr['P'], self.ppr['S'])]
        for n in '12345':
            name = [FIELD0[n] if self.fields[(n, s)] == '0' else FIELDS.get(self.fields[(n, s)], 'Off') for s in 'PS']
            lines.append('A%s Port %s [%s] Stbd %s [%s]' % (n, name[0], self.fields[(n, 'P')], name[1], self.fields[(n, 'S')]))
        for t in '^[]':
            lines.append('[ltr %s %s]' % (self.capacity[(t, 'P')], self.capacity[(t, 'S')]))
        lines.append('M1 Port %s Stbd %s' % (' '.join(self.alarms[(n, 'P')] for n in '12345'),
                                             ' '.join(self.alarms[(n, 'S')] for n in '12345')))
        return lines

    def eeprom_dump(self):
        return ['%s=%s' % (tag, self.eeprom.get(tag, 'none>'))
                for tag in ('A%s%s' % (n, s) for s in 'PS' for n in '12345')]

    def sentences(self):
        out = []
        for side, tag in (('P', '$PNOLP'), ('S', '$PNOLS')):
            volts = self.volts[side]
            out.append(','.join([tag] + [str(int(float(v) * 100)) for v in volts] + volts))
        return out

    def handle(self, cmd):
        """Acts on one assembled command; returns the lines to answer with."""
        if cmd == '@<':
            self.streaming = False
        elif cmd == '@>':
            self.streaming = True
        elif cmd == '@?':
            return self.query_reply()
        elif cmd == '@`':
            return self.eeprom_dump()
        elif cmd.startswith('@m') and 'stn:' in cmd:
            self.eeprom['A%s%s' % (cmd[2], cmd[3])] = cmd[cmd.index('stn:') + 4:]
        elif cmd[:2] == '@D' and len(cmd) == 5:
            self.fields[(cmd[2], cmd[3])] = cmd[4]
        elif cmd[:2] == '@M' and len(cmd) == 7:
            self.alarms[(cmd[2], cmd[3])] = cmd[4:7]
        elif cmd[:2] in ('@^', '@[', '@]') and len(cmd) == 8:
            self.capacity[(cmd[1], cmd[2])] = cmd[3:7] if cmd[7] == 'l' else '----'
        elif cmd[:2] in ('@P', '@S') and len(cmd) == 5:
            self.ppr[cmd[1]] = cmd[2:5]
        return []


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--link', required=True, help='path at which to link the pty')
    parser.add_argument('--log', required=True, help='file the received commands are appended to')
    parser.add_argument('--version', default='2.2', help='firmware version in the query reply')
    parser.add_argument('--serial', default='1234', help='four-character serial number')
    parser.add_argument('--interval', type=float, default=0.5, help='seconds between sentence pairs')
    parser.add_argument('--volts-port', default='1.25,2.50,3.75,0.80,12.60')
    parser.add_argument('--volts-stbd', default='1.30,2.40,3.60,0.90,12.40')
    parser.add_argument('--silent', action='store_true', help='stream, but neither answer nor obey commands')
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    # The slave stays open here too, so the program can close and reopen the port.
    device = Device(args)
    pending, last_byte, next_sentence = '', time.time(), time.time()

    def write(lines):
        for line in lines:
            os.write(master, (line + '\r\n').encode('ascii'))
            time.sleep(0.02)

    def finish(cmd):
        with open(args.log, 'a') as log:
            log.write(cmd + '\n')
        if not args.silent:
            time.sleep(0.05)
            write(device.handle(cmd))

    while True:
        ready, _, _ = select.select([master], [], [], 0.05)
        now = time.time()
        if ready:
            for ch in os.read(master, 1024).decode('ascii', 'replace'):
                if ch == '@' and pending:
                    finish(pending)
                    pending = ''
                if ch == '\r':
                    if pending:
                        finish(pending)
                    pending = ''
                    continue
                pending += ch
                if pending in ('@<', '@>', '@?', '@`'):
                    finish(pending)
                    pending = ''
            last_byte = now
        elif pending and now - last_byte > IDLE_END:
            finish(pending)
            pending = ''
        if device.streaming and now >= next_sentence:
            write(device.sentences())
            next_sentence = now + args.interval


if __name__ == '__main__':
    main()
