#!/usr/bin/env python3
"""Stand-in for the Modbus RTU I/O module (stubs/device; README.md, "Device stand-in").

Not the device and not its firmware: a plain slave written from how FenreVik talks to it.
Every answer is computed from the state each device keeps here:
- one flat register space (0x0000-0xFFFF) and coils; discrete input 0x20+n follows coil n;
- device name at 0x1088 (32 bytes UTF-8), version at 0x00B4, clock at 0x006A (BCD, settable),
  temperature at 0x0050 (10000 + degrees C x 100), voltages at 0x0058/0x0059 (mV),
  currents at 0x0060/0x0061 (uA), address at 0x00B1 (writing it moves the device),
  0x00B3: 1 restart, 2 factory reset;
- functions 0x01 0x02 0x03 0x05 0x06 0x10; a frame with a bad CRC gets no answer.
Serial: a socat pty pair, one end linked at --pty (e.g. /dev/ttyUSB9), the other served here.
Network (--net): UDP discovery keyword -> "IP,MAC,name,ID" per device, RTU frames over TCP on
each device's IP (127.0.0.1, 127.0.0.2, ...). Loopback only; replies go only to this machine.
--upgrade FILE: the serial end is first an XMODEM-CRC receiver, then the slave again.
Standard library only.
"""
import argparse
import ctypes
import fcntl
import os
import select
import signal
import socket
import struct
import subprocess
import sys
import termios
import threading
import time
import tty
from datetime import datetime, timedelta
from xml.sax.saxutils import escape

REG_NAME, REG_VERSION, REG_CLOCK, REG_TEMP = 0x1088, 0x00B4, 0x006A, 0x0050
REG_ADDR, REG_RESET, REG_MAC, DI_BASE = 0x00B1, 0x00B3, 0x10F8, 0x0020
ADAPTERS = r"/etc/mono/registry/LocalMachine/system/currentcontrolset/control/network/{4d36e972-e325-11ce-bfc1-08002be10318}"
lock = threading.Lock()
children = []
verbose = False


def log(*parts):
    sys.stderr.write("iomodule: " + " ".join(str(p) for p in parts) + "\n")
    sys.stderr.flush()


def crc16(data):
    """CRC-16/Modbus; sent low byte first."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(frame):
    return frame + struct.pack("<H", crc16(frame))


def bcd(n):
    return (n // 10) << 4 | n % 10


def unbcd(b):
    if b >> 4 > 9 or b & 15 > 9:
        raise ValueError("not BCD")
    return (b >> 4) * 10 + (b & 15)


class ModbusError(Exception):
    pass


class Device:
    def __init__(self, index, addr):
        self.index, self.factory_addr = index, addr
        self.ip = "127.0.0.%d" % (index + 1)
        self.silent_until = 0.0
        self.factory_reset()

    def factory_reset(self):
        self.regs = [0] * 0x10000
        self.coils = bytearray(0x10000)
        self.addr = self.factory_addr
        self.clock_offset = timedelta(0)
        self.set_bytes(REG_NAME, ("IO module %d" % self.factory_addr).encode("utf-8").ljust(32, b"\0"))
        self.regs[REG_VERSION] = 0x0103
        self.regs[REG_TEMP] = 10000 + 2500
        self.regs[0x0058], self.regs[0x0059] = 3300, 5000
        self.regs[0x0060], self.regs[0x0061] = 4000, 12000
        self.set_bytes(0x00AE, bytes([0x00, 0x25, 0x80, 0x03]))  # 9600 baud, 8N1
        self.regs[0x00B0], self.regs[0x00B6] = 2, 1
        self.set_bytes(REG_MAC, bytes([0x02, 0x00, 0x7F, 0x00, 0x00, self.index + 1]))
        self.regs[0x104A] = 1
        self.set_bytes(0x104B, socket.inet_aton(self.ip))
        self.set_bytes(0x104D, socket.inet_aton("255.0.0.0"))

    def set_bytes(self, start, data):
        for i in range(0, len(data), 2):
            self.regs[start + i // 2] = data[i] << 8 | (data[i + 1] if i + 1 < len(data) else 0)

    def get_bytes(self, start, count):
        return b"".join(struct.pack(">H", self.read_reg(start + i)) for i in range(count))

    @property
    def name(self):
        return self.get_bytes(REG_NAME, 16).rstrip(b"\0").decode("utf-8", "replace")

    @property
    def mac(self):
        return ":".join("%02X" % b for b in self.get_bytes(REG_MAC, 3))

    def clock_bytes(self):
        t = datetime.now() + self.clock_offset
        return bytes([bcd(t.year % 100), bcd(t.month), bcd(t.day), bcd(t.hour), bcd(t.minute),
                      bcd(t.second), 0, t.isoweekday()])

    def read_reg(self, a):
        if REG_CLOCK <= a < REG_CLOCK + 4:
            c = self.clock_bytes()
            i = (a - REG_CLOCK) * 2
            return c[i] << 8 | c[i + 1]
        if a == REG_ADDR:
            return self.addr
        return self.regs[a]

    def write_regs(self, start, values):
        """Applies a write; returns what to do after the reply (move, restart, reset)."""
        after = None
        clock = bytearray(self.clock_bytes())
        clock_hit = False
        for i, v in enumerate(values):
            a = start + i
            if REG_CLOCK <= a < REG_CLOCK + 4:
                clock[(a - REG_CLOCK) * 2:(a - REG_CLOCK) * 2 + 2] = struct.pack(">H", v)
                clock_hit = True
            elif a == REG_ADDR:
                if not 1 <= v <= 253:
                    raise ModbusError(3)
                after = ("move", v)
            elif a == REG_RESET:
                if v not in (1, 2):
                    raise ModbusError(3)
                after = ("restart",) if v == 1 else ("factory",)
            else:
                self.regs[a] = v
        if clock_hit:
            try:
                t = datetime(2000 + unbcd(clock[0]), unbcd(clock[1]), unbcd(clock[2]),
                             unbcd(clock[3]), unbcd(clock[4]), unbcd(clock[5]))
            except ValueError:
                raise ModbusError(3)
            self.clock_offset = t - datetime.now().replace(microsecond=0)
        return after

    def apply_after(self, after):
        if after is None:
            return
        if after[0] == "move":
            log("device %d moves to address %d" % (self.addr, after[1]))
            self.addr = after[1]
        elif after[0] == "restart":
            log("device %d restarts" % self.addr)
            self.coils = bytearray(0x10000)
            self.silent_until = time.monotonic() + 1.0
        else:
            log("device %d factory reset" % self.addr)
            self.factory_reset()
            self.silent_until = time.monotonic() + 1.0

    def handle(self, frame):
        """frame: CRC-checked request without CRC. Returns the reply without CRC."""
        fc = frame[1]
        try:
            if fc in (0x01, 0x02, 0x03):
                start, count = struct.unpack(">HH", frame[2:6])
                if not 1 <= count <= (125 if fc == 0x03 else 2000):
                    raise ModbusError(3)
                if start + count > 0x10000:
                    raise ModbusError(2)
                if fc == 0x03:
                    data = self.get_bytes(start, count)
                else:
                    bits = [self.coils[a] if fc == 0x01 else
                            (self.coils[a - DI_BASE] if a >= DI_BASE else 0)
                            for a in range(start, start + count)]
                    data = bytes(sum(bits[i + j] << j for j in range(min(8, count - i)))
                                 for i in range(0, count, 8))
                return bytes([frame[0], fc, len(data)]) + data, None
            if fc == 0x05:
                a, v = struct.unpack(">HH", frame[2:6])
                if v not in (0xFF00, 0x0000):
                    raise ModbusError(3)
                self.coils[a] = 1 if v == 0xFF00 else 0
                return frame[:6], None
            if fc == 0x06:
                a, v = struct.unpack(">HH", frame[2:6])
                return frame[:6], self.write_regs(a, [v])
            if fc == 0x10:
                start, count, n = struct.unpack(">HHB", frame[2:7])
                if not 1 <= count <= 123 or n != count * 2 or len(frame) != 7 + n:
                    raise ModbusError(3)
                if start + count > 0x10000:
                    raise ModbusError(2)
                values = struct.unpack(">%dH" % count, frame[7:7 + n])
                return frame[:6], self.write_regs(start, values)
            raise ModbusError(1)
        except ModbusError as e:
            return bytes([frame[0], fc | 0x80, e.args[0]]), None


def request_length(buf):
    """Length of the RTU request at the head of buf, or None while it is not yet known."""
    if len(buf) < 2:
        return None
    if buf[1] in (0x01, 0x02, 0x03, 0x04, 0x05, 0x06):
        return 8
    if buf[1] in (0x0F, 0x10):
        return 9 + buf[6] if len(buf) >= 7 else None
    return 0  # unknown function: the frame ends at the line's gap


class Bus:
    """Turns a byte stream into frames and answers for the devices on it."""

    def __init__(self, devices, send, gap):
        self.devices, self.send, self.gap = devices, send, gap
        self.buf, self.last = b"", 0.0

    def feed(self, data):
        now = time.monotonic()
        if self.buf and now - self.last > self.gap:
            self.buf = b""  # a partial frame followed by silence is dropped
        self.last = now
        self.buf += data
        while True:
            n = request_length(self.buf)
            if n is None or n == 0 or len(self.buf) < n:
                return
            self.frame(self.buf[:n])
            self.buf = self.buf[n:]

    def idle(self):
        """Called when the line has been quiet: an unknown-length frame ends here."""
        if self.buf and time.monotonic() - self.last > 0.02 and request_length(self.buf) == 0:
            self.frame(self.buf)
            self.buf = b""

    def frame(self, frame):
        if len(frame) < 4 or crc16(frame[:-2]) != struct.unpack("<H", frame[-2:])[0]:
            if verbose:
                log("bad CRC, no answer:", frame.hex(" "))
            self.buf = b""
            return
        body = frame[:-2]
        with lock:
            for dev in self.devices:
                if body[0] not in (dev.addr, 0) or time.monotonic() < dev.silent_until:
                    continue
                reply, after = dev.handle(body)
                if body[0] != 0:
                    if verbose:
                        log("%s -> %s" % (frame.hex(" "), with_crc(reply).hex(" ")))
                    self.send(with_crc(reply))
                dev.apply_after(after)


def crc_xmodem(data):
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc


def xmodem_receive(fd, out_path):
    """XMODEM-CRC receiving end: asks with 'C', checks each block, saves and reports."""
    SOH, STX, EOT, ACK, NAK, CAN = 0x01, 0x02, 0x04, 0x06, 0x15, 0x18
    data, expected, bad, started = bytearray(), 1, 0, False
    log("upgrade: waiting for an XMODEM-CRC sender, saving to", out_path)

    def read(n, timeout):
        got, end = b"", time.monotonic() + timeout
        while len(got) < n:
            rest = end - time.monotonic()
            if rest <= 0:
                return got
            if select.select([fd], [], [], rest)[0]:
                got += os.read(fd, n - len(got))
        return got

    while True:
        if not started:
            os.write(fd, b"C")
        head = read(1, 1.0 if not started else 10.0)
        if not head:
            if started:
                log("upgrade: sender went silent, transfer abandoned")
                return
            continue
        h = head[0]
        if h == EOT:
            os.write(fd, bytes([ACK]))
            break
        if h == CAN:
            log("upgrade: sender cancelled after %d blocks" % (expected - 1))
            return
        if h not in (SOH, STX):
            if started:
                termios.tcflush(fd, termios.TCIFLUSH)
                os.write(fd, bytes([NAK]))
            continue
        size = 128 if h == SOH else 1024
        rest = read(2 + size + 2, 2.0)
        started = True
        if len(rest) < 2 + size + 2 or rest[0] != (~rest[1] & 0xFF) or \
                crc_xmodem(rest[2:2 + size]) != struct.unpack(">H", rest[-2:])[0]:
            bad += 1
            log("upgrade: block %d rejected (bad CRC, number or length)" % expected)
            termios.tcflush(fd, termios.TCIFLUSH)
            os.write(fd, bytes([NAK]))
            continue
        if rest[0] == (expected - 1) & 0xFF:
            os.write(fd, bytes([ACK]))  # a repeat of the block already taken
            continue
        if rest[0] != expected & 0xFF:
            log("upgrade: block %d out of sequence (expected %d), cancelling" % (rest[0], expected & 0xFF))
            os.write(fd, bytes([CAN, CAN]))
            return
        data += rest[2:2 + size]
        expected += 1
        os.write(fd, bytes([ACK]))
    payload = bytes(data).rstrip(b"\x1a")
    with open(out_path, "wb") as f:
        f.write(payload)
    log("upgrade: received %d blocks, %d bytes (%d without the 0x1A padding), %d rejected, "
        "CRC-16/XMODEM of the data 0x%04X, saved to %s"
        % (expected - 1, len(data), len(payload), bad, crc_xmodem(payload), out_path))


def open_serial(link):
    """Makes the pty pair; returns socat and the stand-in's end, raw."""
    inner = "/tmp/iomodule-%d.pty" % os.getpid()
    libc = ctypes.CDLL(None)
    socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + link, "pty,raw,echo=0,link=" + inner],
                             preexec_fn=lambda: libc.prctl(1, signal.SIGTERM))  # PR_SET_PDEATHSIG
    children.append(socat)
    for _ in range(100):
        if os.path.exists(inner) and os.path.exists(link):
            break
        time.sleep(0.05)
    fd = os.open(inner, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    return socat, fd


def serve_serial(devices, link, socat, fd, upgrade):
    log("serial: %s (addresses %s)" % (link, ", ".join(str(d.addr) for d in devices)))
    if upgrade:
        xmodem_receive(fd, upgrade)
    bus = Bus(devices, lambda b: os.write(fd, b), gap=0.2)
    while socat.poll() is None:
        if select.select([fd], [], [], 0.01)[0]:
            bus.feed(os.read(fd, 4096))
        else:
            bus.idle()
    log("serial: socat ended")


def is_local(addr):
    """True when addr belongs to this machine (a socket can be bound to it)."""
    try:
        with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as s:
            s.bind((addr, 0))
        return True
    except OSError:
        return False


def serve_udp(sock, devices, keyword):
    while True:
        data, peer = sock.recvfrom(2048)
        if data.strip().decode("utf-8", "replace") != keyword or not is_local(peer[0]):
            continue
        with lock:
            answers = [(d.ip, "%s,%s,%s,%d" % (d.ip, d.mac, d.name, d.addr)) for d in devices]
        for ip, text in answers:
            with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as s:
                s.bind((ip, 0))
                s.sendto(text.encode("utf-8"), peer)
            if verbose:
                log("discovery answer to %s:%d: %s" % (peer[0], peer[1], text))


def serve_tcp(srv, device):
    while True:
        conn, _ = srv.accept()
        threading.Thread(target=serve_tcp_conn, args=(device, conn), daemon=True).start()


def serve_tcp_conn(device, conn):
    bus = Bus([device], conn.sendall, gap=1.0)
    conn.settimeout(0.02)
    with conn:
        while True:
            try:
                data = conn.recv(4096)
            except socket.timeout:
                bus.idle()
                continue
            except OSError:
                return
            if not data:
                return
            bus.feed(data)


def write_adapter_keys():
    """Mono keeps the Windows registry under /etc/mono/registry: list this machine's up IPv4
    adapters there as PCI network cards, as Windows' adapter registry would."""
    for _, name in socket.if_nameindex():
        try:
            with open("/sys/class/net/%s/operstate" % name) as f:
                up = f.read().strip() == "up"
            with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as s:
                fcntl.ioctl(s.fileno(), 0x8915, struct.pack("256s", name.encode()[:15]))  # SIOCGIFADDR
        except OSError:
            continue
        if not up or name == "lo":
            continue
        key = os.path.join(ADAPTERS, name.lower(), "connection")
        os.makedirs(key, exist_ok=True)
        with open(os.path.join(key, "values.xml"), "w") as f:
            f.write('<values>\n<value name="PnpInstanceID"\ntype="string">%s</value>\n</values>\n'
                    % escape("PCI\\VEN_0000&DEV_0000\\" + name))
        log("registry: adapter %s listed for Mono" % name)


def main():
    global verbose
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--pty", help="serial end for the program, e.g. /dev/ttyUSB9")
    p.add_argument("--ids", default="1,2", help="device addresses, comma separated (default 1,2)")
    p.add_argument("--net", action="store_true", help="UDP discovery and TCP on 127.0.0.N")
    p.add_argument("--keyword", default="NET-IO")
    p.add_argument("--udp-port", type=int, default=48899)
    p.add_argument("--tcp-port", type=int, default=28899)
    p.add_argument("--upgrade", metavar="FILE", help="take one XMODEM-CRC upload on the serial end first")
    p.add_argument("--until-eof", action="store_true", help="stop when standard input closes (tests)")
    p.add_argument("-v", "--verbose", action="store_true")
    args = p.parse_args()
    verbose = args.verbose
    devices = [Device(i, int(a)) for i, a in enumerate(args.ids.split(","))]
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    threads = []
    try:
        if args.net:
            write_adapter_keys()
            udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
            udp.bind(("127.0.0.1", args.udp_port))
            log("discovery: keyword %r on 127.0.0.1:%d" % (args.keyword, args.udp_port))
            threads.append(threading.Thread(target=serve_udp, args=(udp, devices, args.keyword)))
            for d in devices:
                srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
                srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
                srv.bind((d.ip, args.tcp_port))
                srv.listen(4)
                log("tcp: %s:%d (address %d)" % (d.ip, args.tcp_port, d.addr))
                threads.append(threading.Thread(target=serve_tcp, args=(srv, d)))
        if args.pty:
            socat, fd = open_serial(args.pty)
        if args.until_eof:
            threads.append(threading.Thread(target=lambda: (sys.stdin.read(), os.kill(os.getpid(), signal.SIGTERM))))
        for t in threads:
            t.daemon = True
            t.start()
        print("iomodule ready", flush=True)
        if args.pty:
            serve_serial(devices, args.pty, socat, fd, args.upgrade)
        else:
            while True:
                time.sleep(3600)
    finally:
        for child in children:
            child.terminate()
            child.wait(5)


if __name__ == "__main__":
    main()
