#!/usr/bin/env python3
"""Stand-in for the sensors on the serial port (a device; not rebuilt).

Runs on the device end of a pty pair made with socat; the program opens the other end,
/dev/ttyUSB0. Checks each frame (CRC-16/MODBUS) and ignores one that fails.
- 0x7E frames: keeps every item [length][address hi][address lo][value...] that a set
  frame (0x12, 0x32) carries and answers a read (0x11, 0x31) with the items that the
  device holds itself (software and hardware version 0x0002 and 0x000B, transport mode
  0x000C, from the command line) and all kept items; answers a reboot (0x19, 0x39).
  Reply codes: 0x71, 0x72, 0x79 and 0x61, 0x62, 0x69.
- Modbus frames: keeps the node address that a write (function 0x10) sets and answers
  a read (function 0x03) with that address and the temperature from the command line.
Run: socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/sensor &
     python3 stubs/sensor.py /tmp/sensor [--software V1.0] [--hardware H1.0] [--mode 0] [--temp 25] [--address 1]
"""
import argparse
import os
import select

from gateway import crc16


def item(address, value):
    return bytes([len(value) + 3, address >> 8, address & 0xFF]) + value


def items_of(frame):
    """The items of a 0x7E frame, from byte 5 up to the check, by address."""
    items, i = {}, 5
    while i + 3 <= len(frame) - 3 and frame[i] >= 3:
        items[frame[i + 1] * 256 + frame[i + 2]] = frame[i:i + frame[i]]
        i += frame[i]
    return items


def frame_7e(code, payload):
    f = bytearray([0x7E, 0, 0, code, 0x01]) + payload + bytes(3)
    f[1], f[2] = len(f) >> 8, len(f) & 0xFF
    crc = crc16(f[1:-3])
    f[-3], f[-2], f[-1] = crc & 0xFF, crc >> 8, 0x21
    return bytes(f)


def with_crc(data):
    crc = crc16(data)
    return bytes(data) + bytes([crc & 0xFF, crc >> 8])


class Sensor:
    def __init__(self, args):
        self.own = (item(0x0002, args.software.encode('ascii')) + item(0x000B, args.hardware.encode('ascii'))
                    + item(0x000C, bytes([0, args.mode])))
        self.kept = {}
        self.address = args.address
        self.temp = round(args.temp * 10)

    def needed(self, buf):
        """How many bytes the frame at the start of buf takes, or None while unknown."""
        if buf[0] == 0x7E:
            return max(buf[1] * 256 + buf[2], 1) if len(buf) >= 3 else None
        if len(buf) >= 2 and buf[1] == 0x03:
            return 8
        if len(buf) >= 7 and buf[1] == 0x10:
            return 9 + buf[6]
        return None if len(buf) < 7 else len(buf)

    def answer(self, f):
        if f[0] == 0x7E:
            if len(f) < 8 or crc16(f[1:-3]) != f[-3] + f[-2] * 256:
                return None
            code = f[3]
            if code in (0x12, 0x32):
                self.kept.update(items_of(f))
            if code in (0x11, 0x31):
                return frame_7e(code + (0x60 if code < 0x30 else 0x30), self.own + b''.join(self.kept.values()))
            if code in (0x12, 0x32, 0x19, 0x39):
                return frame_7e(code + (0x60 if code < 0x30 else 0x30), b'')
            return None
        if len(f) < 4 or crc16(f[:-2]) != f[-2] + f[-1] * 256:
            return None
        if f[1] == 0x03:
            return with_crc([self.address, 3, 4, 0, self.address, self.temp >> 8 & 0xFF, self.temp & 0xFF])
        if f[1] == 0x10:
            self.address = f[8]
            return with_crc([self.address, 0x10, 0, 0, 0, 1])
        return None


def main():
    parser = argparse.ArgumentParser(description='Sensor stand-in on the device end of a pty.')
    parser.add_argument('device', help='device end of the pty pair, e.g. /tmp/sensor')
    parser.add_argument('--software', default='V1.0', help='software version (item 0x0002)')
    parser.add_argument('--hardware', default='H1.0', help='hardware version (item 0x000B)')
    parser.add_argument('--mode', type=lambda s: int(s, 0), default=0,
                        help='transport mode (item 0x000C): 0xF0 GPRS, 0 RF 230M, 1 RF 315M, 2 RF 433M')
    parser.add_argument('--temp', type=float, default=25.0, help='node temperature in degrees')
    parser.add_argument('--address', type=int, default=1, help='node address until a write sets it')
    args = parser.parse_args()
    sensor = Sensor(args)
    fd = os.open(args.device, os.O_RDWR | os.O_NOCTTY)
    buf = b''
    while True:
        ready, _, _ = select.select([fd], [], [], 0.5)
        if not ready:
            buf = b''          # a pause ends an incomplete frame
            continue
        buf += os.read(fd, 1024)
        while buf:
            n = sensor.needed(buf)
            if n is None or len(buf) < n:
                break
            reply = sensor.answer(buf[:n])
            buf = buf[n:]
            if reply:
                os.write(fd, reply)


if __name__ == '__main__':
    main()
