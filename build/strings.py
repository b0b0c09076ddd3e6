#!/usr/bin/env python3
"""Writes obj/strings.res, the Win32 resource (type 0xEBB, name 101) that the ASP.* classes read
with ReadStringResource: SIZE bytes of UTF-8, all spaces (the classes' own text is not in the
repository)."""
import os, struct

SIZE = 1836  # the largest offset + length that any class asks for
root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
blob = b" " * SIZE

def entry(data, type_id, name_id):
    header = struct.pack("<IIHHHHIHHII", len(data), 32, 0xFFFF, type_id, 0xFFFF, name_id, 0, 0x30, 0, 0, 0)
    return header + data + b"\0" * (-len(data) % 4)

os.makedirs(os.path.join(root, "obj"), exist_ok=True)
with open(os.path.join(root, "obj", "strings.res"), "wb") as f:
    f.write(entry(b"", 0, 0) + entry(blob, 0xEBB, 101))
