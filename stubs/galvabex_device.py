#!/usr/bin/env python3
"""Stand-in for the GalvaBex touch switch (the device is not here).

It opens a pseudo-terminal, links the given port name (e.g. /dev/ttyUSB0, which Mono's
SerialPort.GetPortNames lists) to its slave side and answers the configurator's 12-byte frames
from its own state: working values, an EEPROM copy (saved by S00 0), factory values (S17), a
message-error counter, the reset source, versions and a serial number. While TouchDebug (04) is 1
in configuration mode it streams T00-T03 and G18 every 250 ms, computed from a simulated finger.

    python3 stubs/galvabex_device.py /dev/ttyUSB0 [--serial 4711]
"""
import argparse, atexit, os, random, select, signal, sys, time, tty

START, STOP, LENGTH = 0x21, 0x0D, 12
HW_VERSION, SW_VERSION, CONFIG_VERSION = 3, 0x0102, 1
# Werkswerte in Geraeteeinheiten (Standardwerte des Konfigurators)
FACTORY = {0x01: 40, 0x02: 200, 0x03: 0, 0x04: 0, 0x05: 0x0100, 0x06: 0, 0x07: 0, 0x08: 0, 0x09: 1,
           0x0A: 0, 0x0B: 100, 0x0C: 0, 0x0D: 0, 0x0E: 191, 0x0F: 0}
GET_ONLY = (0x11, 0x12, 0x13, 0x14, 0x15)


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8005 if crc & 1 else crc >> 1
    return crc


def frame(command, ident, value):
    body = bytes([START]) + ('%s%02X%05X' % (command, ident, value)).encode('ascii')
    crc = crc16(body)
    return body + bytes([crc >> 8, crc & 0xFF, STOP])


def clamp(ident, value):
    """Stores only what the parameter can hold."""
    byte = lambda v, hi=255: max(0, min(hi, v))
    if ident in (0x04, 0x06, 0x07, 0x08, 0x0A):
        return byte(value, 1)
    if ident == 0x05:
        return (byte(value >> 8, 2) << 8) | (value & 0xFF)
    if ident == 0x09:
        return (value & 0x80) | byte(value & 0x7F, 5)
    if ident in (0x0B, 0x0E, 0x0C, 0x0F, 0x10):
        return value & 0xFFFF
    return byte(value)


class Device:
    def __init__(self, serial):
        self.eeprom = dict(FACTORY)
        self.serial = serial
        self.message_errors = 0
        self.restart(1)

    def restart(self, source):
        self.work = dict(self.eeprom)
        self.config_mode = False
        self.reset_source = source
        self.button_on = False
        self.touching = False
        self.finger_steps = 0
        self.raw = self.reference = 500.0

    def value(self, ident):
        if ident in self.work:
            return self.work[ident]
        return {0x00: int(self.config_mode), 0x10: self.serial, 0x11: HW_VERSION, 0x12: SW_VERSION,
                0x13: CONFIG_VERSION, 0x14: min(self.message_errors, 0xFFFFF), 0x15: self.reset_source,
                0x18: int(self.button_on)}.get(ident)

    def handle(self, command, ident, value):
        """Returns the frames to send back; the restart of S16 happens after its answer."""
        if ident == 0x00:
            if command == 'S':
                if value == 0 and self.config_mode:
                    self.eeprom = dict(self.work)
                self.config_mode = value != 0
            return [frame(command, 0, int(self.config_mode))]
        if not self.config_mode or self.value(ident) is None and ident not in (0x16, 0x17):
            return []
        if command == 'S':
            if ident == 0x16:
                return [frame('S', 0x16, 0), 'restart']
            if ident == 0x17:
                self.work = dict(FACTORY)
                return [frame('S', 0x17, 0)]
            if ident == 0x10:
                self.serial = clamp(ident, value)
            elif ident in self.work:
                self.work[ident] = clamp(ident, value)
        return [frame(command, ident, self.value(ident) or 0)]

    def touch_sample(self):
        """One sample of the simulated finger: measured, reference, difference, threshold, button."""
        if self.finger_steps == 0 and random.random() < 0.1:
            self.finger_steps = random.randint(4, 10)
        touching_finger = self.finger_steps > 0
        self.finger_steps = max(0, self.finger_steps - 1)
        target = 500 + (150 if touching_finger else 0)
        self.raw += (target - self.raw) * 0.6 + random.uniform(-3, 3)
        difference = max(0.0, self.raw - self.reference)
        threshold = self.work[0x01]
        touched = difference > threshold
        if not touched:
            self.reference += (self.raw - self.reference) * 0.05
        if self.work[0x08] == 0:
            self.button_on = touched
        elif touched != self.touching and touched == (self.work[0x06] == 0):
            self.button_on = not self.button_on
        self.touching = touched
        values = [self.raw, self.reference, difference, threshold]
        return [frame('T', i, int(v)) for i, v in enumerate(values)] + [frame('G', 0x18, int(self.button_on))]


def parse(buffer, device):
    """Takes whole frames off the buffer; a frame with a wrong CRC, stop byte or digit is dropped and counted."""
    out = []
    while len(buffer) >= LENGTH:
        if buffer[0] != START:
            del buffer[0]
            continue
        candidate = bytes(buffer[:LENGTH])
        text = candidate[1:9].decode('ascii', 'replace')
        crc = crc16(candidate[:9])
        ok = (candidate[11] == STOP and candidate[9] == crc >> 8 and candidate[10] == crc & 0xFF
              and text[0] in 'GS' and all(c in '0123456789ABCDEF' for c in text[1:]))
        if not ok:
            if candidate[11] == STOP:
                device.message_errors += 1
                del buffer[:LENGTH]
            else:
                del buffer[0]
            continue
        del buffer[:LENGTH]
        out += device.handle(text[0], int(text[1:3], 16), int(text[3:8], 16))
    return out


def main():
    parser = argparse.ArgumentParser(description='GalvaBex stand-in on a pseudo-terminal')
    parser.add_argument('port', help='port name to link to the pty, e.g. /dev/ttyUSB0')
    parser.add_argument('--serial', type=int, default=4711)
    args = parser.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    if os.path.lexists(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)
    atexit.register(lambda: os.path.islink(args.port) and os.unlink(args.port))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('GalvaBex stand-in on %s -> %s' % (args.port, os.ttyname(slave)), flush=True)
    device, buffer, next_sample = Device(args.serial), bytearray(), time.time()

    def send(data):
        for b in data:
            time.sleep(10 / 4800)  # wie die echte Leitung: 4800 Baud, 10 Bit je Byte
            try:
                os.write(master, bytes([b]))
            except BlockingIOError:
                pass  # niemand liest: verwerfen

    while True:
        readable, _, _ = select.select([master], [], [], 0.05)
        if readable:
            try:
                buffer += os.read(master, 1024)
            except (BlockingIOError, OSError):
                pass
            for answer in parse(buffer, device):
                if answer == 'restart':
                    device.restart(2)
                else:
                    send(answer)
        if time.time() >= next_sample:
            next_sample += 0.25
            if device.config_mode and device.work[0x04] == 1:
                send(b''.join(device.touch_sample()))


if __name__ == '__main__':
    main()
