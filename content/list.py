#!/usr/bin/env python3
"""Writes content/assets.txt: every asset the code loads, one "Type<TAB>name" a line.

Load<T>("name") calls give their type; the other "Graphics/..." and "Hizbollia/..." string literals are texture
paths that reach a load through data (BackgroundImage, Layer, CloudLayer, Background_Name, animation sheets)."""
import glob, os, re

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
assets = {}
for path in glob.glob(os.path.join(root, "src", "**", "*.cs"), recursive=True):
    text = open(path, encoding="utf-8", errors="replace").read()
    for kind, name in re.findall(r'Load\s*<(\w+)>\s*\(\s*@?"([^"]+)"', text):
        assets[name] = kind
    for name in re.findall(r'"((?:Graphics|Hizbollia)/[^"]*[^"/])"', text):
        assets.setdefault(name, "Texture2D")
    for name in re.findall(r'new (?:BackgroundImage|Layer|CloudLayer)\(\s*\w+,\s*"([^"]+)"', text):
        assets.setdefault(name, "Texture2D")
with open(os.path.join(root, "content", "assets.txt"), "w") as out:
    for name in sorted(assets, key=lambda n: (assets[n], n)):
        out.write(f"{assets[name]}\t{name}\n")
