#!/usr/bin/env python3
"""Stand-in for the gateway (a device; not rebuilt).

Listens on UDP 127.0.0.1:1999 and ignores frames whose check fails. Keeps what the
program writes, per gateway MAC: a 0x13 node list by its channel (byte 17), a 0x0D
register mapping by node and channel (bytes 13 and 18), a 0x09 HX node list. Answers
a read (0x12 by its channel byte 15, 0x0C by bytes 13 and 18, 0x08) with the kept
write frame under the reply code (read code + 0x80), or with an empty list when
nothing was written yet, sent back to the sender's address and port.
Run: python3 stubs/gateway.py
"""
import socket


def crc16(data):
    """CRC-16/MODBUS."""
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def frame(code, mac, body):
    """0x7E, length, code, MAC, body, check over bytes 1.. (low byte first), 0x21."""
    f = bytearray([0x7E, 0, 0, code]) + mac + bytes(body) + bytes(3)
    f[1], f[2] = len(f) >> 8, len(f) & 0xFF
    crc = crc16(f[1:-3])
    f[-3], f[-2], f[-1] = crc & 0xFF, crc >> 8, 0x21
    return bytes(f)


def empty_list(request):
    """The answer to a read when nothing was written yet: a write frame with no entries."""
    code, mac = request[3], request[4:10]
    if code == 0x12:
        return frame(0x92, mac, [1, 0, 23, 5, 0, 0, 0x1F, request[15], 5, 0, 0, 0x1D, 0,
                                 6, 0, 0, 0x1E, 0, 0, 5, 0, 0, 6, 0])
    if code == 0x0C:
        return frame(0x8C, mac, [1, 0, 8, request[13], 5, 0, 0, 0x1F, request[18]])
    return frame(0x88, mac, [1, 5, 0, 0, 6, 0])


def main():
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(('127.0.0.1', 1999))
    kept = {}
    while True:
        data, sender = sock.recvfrom(2048)
        if len(data) < 13 or data[0] != 0x7E or len(data) != data[1] * 256 + data[2]:
            continue
        if crc16(data[1:-3]) != data[-3] + data[-2] * 256:
            continue
        code, mac = data[3], data[4:10]
        if code == 0x13:
            kept[mac, 0x12, data[17]] = data
        elif code == 0x0D:
            kept[mac, 0x0C, data[13], data[18]] = data
        elif code == 0x09:
            kept[mac, 0x08] = data
        else:
            if code == 0x12:
                key = (mac, 0x12, data[15])
            elif code == 0x0C:
                key = (mac, 0x0C, data[13], data[18])
            elif code == 0x08:
                key = (mac, 0x08)
            else:
                continue
            if key in kept:
                reply = frame(code + 0x80, mac, kept[key][10:-3])
            else:
                reply = empty_list(data)
            sock.sendto(reply, sender)


if __name__ == '__main__':
    main()
