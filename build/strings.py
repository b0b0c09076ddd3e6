#!/usr/bin/env python3
"""Writes obj/strings.res, the Win32 resource (type 0xEBB, name 101) that the ASP.* classes read
with ReadStringResource: SIZE bytes of UTF-8, spaces except the texts that site-resources/ranges.txt
places at their offsets (one "<offset> <text>" a line, \\n and \\r escapes allowed)."""
import os, struct

SIZE = 1836  # the largest offset + length that any class asks for
root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
blob = bytearray(b" " * SIZE)
ranges = os.path.join(root, "site-resources", "ranges.txt")
if os.path.exists(ranges):
    for line in open(ranges, encoding="utf-8"):
        if line.strip() and not line.startswith("#"):
            offset, text = line.rstrip("\n").split(" ", 1)
            data = text.replace("\\n", "\n").replace("\\r", "\r").encode("utf-8")
            blob[int(offset):int(offset) + len(data)] = data
blob = bytes(blob[:SIZE]) if len(blob) > SIZE else bytes(blob)

def entry(data, type_id, name_id):
    header = struct.pack("<IIHHHHIHHII", len(data), 32, 0xFFFF, type_id, 0xFFFF, name_id, 0, 0x30, 0, 0, 0)
    return header + data + b"\0" * (-len(data) % 4)

os.makedirs(os.path.join(root, "obj"), exist_ok=True)
with open(os.path.join(root, "obj", "strings.res"), "wb") as f:
    f.write(entry(b"", 0, 0) + entry(blob, 0xEBB, 101))
