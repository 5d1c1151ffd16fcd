#!/usr/bin/env python3
# Stand-in for the customer pole display (ESC/POS-style VFD: FF clear, ESC @ init, ESC s n lights, ESC Q A <text> CR) on a serial port / pseudo-terminal.
"""Usage: pole.py [--port /tmp/ttyS-pole] [--out FILE]

Prints (and appends to FILE) one line per event: "clear", or "<light> <text>" when a text is
shown, light being the lamp lit last (off, price, total, paid, change)."""
import argparse, os, select, termios, tty

LIGHTS = {0: 'off', 1: 'price', 2: 'total', 3: 'paid', 4: 'change'}

ap = argparse.ArgumentParser()
ap.add_argument('--port', default='/tmp/ttyS-pole')
ap.add_argument('--out')
a = ap.parse_args()


def record(line):
    print(line, flush=True)
    if a.out:
        with open(a.out, 'a') as f:
            f.write(line + '\n')


fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
if os.isatty(fd):
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
print('pole display on', a.port, flush=True)
buf, light = b'', 'off'
while True:
    if select.select([fd], [], [], 1.0)[0]:
        buf += os.read(fd, 256)
    while buf:
        c = buf[0]
        if c == 0x0C:
            record('clear')
            buf = buf[1:]
        elif c == 0x1B:
            if len(buf) < 2:
                break
            if buf[1] == 0x40:
                buf = buf[2:]
            elif buf[1] == 0x73:
                if len(buf) < 3:
                    break
                light = LIGHTS.get(buf[2] - 0x30 if buf[2] >= 0x30 else buf[2], 'off')
                buf = buf[3:]
            elif buf[1] == 0x51:
                end = buf.find(b'\r', 3)
                if end < 0:
                    break
                record('%s %s' % (light, buf[3:end].decode('ascii', 'replace')))
                buf = buf[end + 1:]
            else:
                buf = buf[2:]
        else:
            buf = buf[1:]
