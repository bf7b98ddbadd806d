#!/usr/bin/env python3
# Stands in for the gas sensor (a device) so the program can be run and tested without one.
"""A Modbus RTU slave on a pseudo-terminal, reached through a symlink such as /dev/ttyUSB0.

Prints "ready <link>" once the link exists, then one line per answered request:
  read <function> <start> <count>          functions 3 (holding) and 4 (input)
  write <start> <value> ...                 function 16, values in decimal
  exception <code> <function> [<start> <count>]
"""
import argparse, os, select, signal, struct, sys, time, tty

p = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
p.add_argument('--link', default='/dev/ttyUSB0', help='symlink to create to the pty (default /dev/ttyUSB0)')
p.add_argument('--address', type=int, default=250, help='Modbus slave address (default 250)')
p.add_argument('--ppm', type=float, default=12500.0, help='base concentration in ppm (default 12500)')
p.add_argument('--range', type=int, default=2, help='range code: <4 %%LFL, 4-10 %%V, >10 ppm (default 2)')
p.add_argument('--gas', type=int, default=1, help='target gas code (default 1)')
args = p.parse_args()


def float_regs(value):
    """Little-endian float bytes b0 b1 b2 b3 -> registers (b0<<8|b1, b2<<8|b3), as information.cs decodes."""
    b = struct.pack('<f', value)
    return [b[0] << 8 | b[1], b[2] << 8 | b[3]]


inp = [0] * 42
inp[0:12] = [1, 12, 3456, 0x2403, 2, 10, 23, 0, args.address, 0, args.gas, args.range]
inp[17], inp[18], inp[19], inp[20], inp[24] = 31, 0xFFFC, 400, 0, 17
inp[30:36] = [120, 3, 2, 1, 4, 365]
inp[40], inp[41] = 500, 16
hold = [0] * 23
hold[5] = 1000
hold[14:20] = float_regs(5e6) + float_regs(10e6) + float_regs(20e6)
hold[22] = args.address
started = time.monotonic()


def clamp(x):
    return max(0, min(65535, int(round(x))))


def refresh():
    """Recomputes the reading (base x holding 5 / 1000) into input registers 12-16."""
    ppm = args.ppm * hold[5] / 1000.0
    inp[12:14] = float_regs(ppm * 1000.0)
    inp[14] = clamp(ppm / inp[40] * 10) if inp[40] else 0
    inp[15] = clamp(ppm / 10000.0 * 100)
    inp[16] = clamp(ppm * inp[41] / 24.45 * 10)
    inp[7] = int(time.monotonic() - started) & 0xFFFF


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def frame(body):
    return body + struct.pack('<H', crc16(body))


def log(*words):
    print(*words, flush=True)


def exception(addr, fn, code, *where):
    log('exception', code, fn, *where)
    return frame(bytes([addr, fn | 0x80, code]))


def answer(req):
    """Returns the reply to a complete request with a good CRC addressed to us."""
    addr, fn = req[0], req[1]
    if fn in (3, 4):
        start, count = struct.unpack('>HH', req[2:6])
        regs = hold if fn == 3 else inp
        if not 1 <= count <= 125:
            return exception(addr, fn, 3, start, count)
        if start + count > len(regs):
            return exception(addr, fn, 2, start, count)
        refresh()
        log('read', fn, start, count)
        return frame(bytes([addr, fn, 2 * count]) + struct.pack('>%dH' % count, *regs[start:start + count]))
    if fn == 16:
        start, count, nbytes = struct.unpack('>HHB', req[2:7])
        values = list(struct.unpack('>%dH' % count, req[7:7 + 2 * count])) if nbytes == 2 * count else []
        if not 1 <= count <= 123 or nbytes != 2 * count:
            return exception(addr, fn, 3, start, count)
        if start + count > len(hold):
            return exception(addr, fn, 2, start, count)
        # An address outside 1-247 (Modbus reserves 248-255) is refused.
        if start <= 22 < start + count and not 1 <= values[22 - start] <= 247:
            return exception(addr, fn, 3, start, count)
        hold[start:start + count] = values
        log('write', start, *values)
        return frame(req[:6])
    return exception(addr, fn, 1)


def needed(buf):
    """Length of the request at the head of buf, or None while it cannot be told yet."""
    if len(buf) < 2:
        return None
    if buf[1] in (3, 4):
        return 8
    if buf[1] == 16:
        return 9 + buf[6] if len(buf) >= 7 else None
    # Another function: its length is unknown, so take the whole buffer once its CRC is good.
    return len(buf) if len(buf) >= 4 and crc16(buf) == 0 else None


def stop(*_):
    sys.exit(0)


signal.signal(signal.SIGTERM, stop)
signal.signal(signal.SIGINT, stop)
master, slave = os.openpty()
tty.setraw(slave)
buf, last = b'', 0.0
try:
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    log('ready', args.link)
    while True:
        if select.select([master], [], [], 0.01)[0]:
            buf += os.read(master, 4096)
            last = time.monotonic()
        elif buf and time.monotonic() - last > 0.05:
            buf = b''                      # a partial frame left untouched: drop it
        while (n := needed(buf)) is not None and len(buf) >= n:
            req, buf = buf[:n], buf[n:]
            if crc16(req) != 0:
                buf = b''                  # bad CRC: drop the buffer, no reply
                break
            if req[0] != hold[22]:
                continue                   # another slave's request: stay silent
            os.write(master, answer(req))
            inp[8] = hold[22]              # a new address takes effect after the reply
finally:
    if os.path.islink(args.link) and os.readlink(args.link) == os.ttyname(slave):
        os.unlink(args.link)
