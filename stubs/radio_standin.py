#!/usr/bin/env python3
"""Stand-in for the radio (not a rebuilt device): answers SyveTro's
"read recorded data" (MainForm.READRECORDDATA) on a serial line.

The exchange, all of it:
  program -> radio   the 4 ASCII bytes "RREC" (52 52 45 43 hex)
  radio -> program   N as 4 bytes, unsigned little-endian, then N bytes:
                     the recording file as the radio holds it, its head first,
                     then the sound data. N = 0 means no recording.
The recording is a WAV file. Its head is everything up to and including the
8-byte header of its "data" chunk (44 bytes for a plain PCM WAV); the data is
that chunk's contents. With "remove head" ticked, the program keeps the data
alone. The program gives up when an answer byte is late by its read timeout.

Usage: radio_standin.py PORT RECORDING
  PORT       the radio's end of a pty pair, e.g. made by
             socat pty,raw,echo=0,link=/tmp/radio-pc pty,raw,echo=0,link=/tmp/radio
  RECORDING  the file to hand out (a WAV, e.g. stubs/sample.wav)
Prints "ready" once the port is open, then answers every request until the
line closes or it is killed. Only the standard library is used.
"""
import os
import struct
import sys
import tty

REQUEST = b"RREC"


def main():
    if len(sys.argv) != 3:
        sys.exit(__doc__)
    port, recording = sys.argv[1], sys.argv[2]
    with open(recording, "rb") as f:
        data = f.read()
    answer = struct.pack("<I", len(data)) + data

    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    print("ready", flush=True)
    pending = b""
    while True:
        try:
            chunk = os.read(fd, 256)
        except OSError:  # EIO: the other end of the pty pair is gone
            break
        if not chunk:
            break
        pending += chunk
        while REQUEST in pending:
            pending = pending[pending.index(REQUEST) + len(REQUEST):]
            view = memoryview(answer)
            while view:
                view = view[os.write(fd, view):]
        pending = pending[-(len(REQUEST) - 1):]


if __name__ == "__main__":
    main()
