#!/usr/bin/env python3
# Stand-in for the electronic scale (顶尖 PS1X polled, 凯士 CAS PR-PLUS 404/216 streaming) on a serial port / pseudo-terminal.
"""Usage: scale.py [--port /tmp/ttyS-scale] [--weight 1.250] [--unstable] [--file F] [--cas404|--cas216]

PS1X: answers each poll 0x05 with 0x06 and the frame 01 02 <S|U> <7-char weight> KG 20 03 04;
'Z' (zero) and 'T' (tare) are answered with 0x06. CAS: sends a frame every 0.5 s.
--file F: re-read on every frame; it holds "<weight> [U]" (U = unstable reading)."""
import argparse, os, select, termios, time, tty

ap = argparse.ArgumentParser()
ap.add_argument('--port', default='/tmp/ttyS-scale')
ap.add_argument('--weight', type=float, default=0.0)
ap.add_argument('--unstable', action='store_true')
ap.add_argument('--file')
ap.add_argument('--cas404', action='store_true')
ap.add_argument('--cas216', action='store_true')
a = ap.parse_args()
state = {'raw': a.weight, 'stable': not a.unstable, 'zero': 0.0, 'tare': 0.0}


def reading():
    if a.file and os.path.exists(a.file):
        parts = open(a.file).read().split()
        if parts:
            state['raw'] = float(parts[0])
            state['stable'] = 'U' not in parts[1:]
    return state['raw'] - state['zero'] - state['tare'], state['stable']


def ps1x_frame():
    w, stable = reading()
    return b'\x01\x02' + (b'S' if stable else b'U') + ('%7.3f' % w).encode() + b'KG \x03\x04'


def cas_frame():
    w, _ = reading()
    if a.cas216:
        return b'\n\r' + ('%05d' % round(w * 1000)).encode()
    return b'\n\r' + ('%6.3f' % w).encode() + b'  ' + ('%6.3f' % state['tare']).encode() + b'  ' + b'kg     '


fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
if os.isatty(fd):
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
print('scale on', a.port, flush=True)
while True:
    if a.cas404 or a.cas216:
        os.write(fd, cas_frame())
        time.sleep(0.5)
        continue
    if not select.select([fd], [], [], 1.0)[0]:
        continue
    for c in os.read(fd, 64):
        if c == 0x05:
            os.write(fd, b'\x06')
            time.sleep(0.03)
            os.write(fd, ps1x_frame())
        elif c in (ord('Z'), ord('T')):
            w, _ = reading()
            if c == ord('Z'):
                state['zero'] += w + state['tare']
                state['tare'] = 0.0
            else:
                state['tare'] += w
            os.write(fd, b'\x06')
