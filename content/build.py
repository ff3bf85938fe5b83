#!/usr/bin/env python3
"""Builds a blank placeholder for every asset in content/assets.txt, where the game reads it.

The art and sound are not in the repository. Each texture becomes a plain one-colour texture, each sound a short
silence, each song a short silent Ogg, the video an empty clip for the stand-in player, each effect one that draws plainly
(a missing effect would leave the rest of ScreenManager's texture group unloaded); the SpriteFonts are built from
Debian's DejaVu fonts with the MonoGame content builder, so text shows.

Written:
- Content/ at the project root (copied beside the program by the build): the fonts, what loads before the
  expansion archive is mounted (pixelsheet, Graphics/Titles/*, Audio2/Misc/t2b) and the songs.
- the expansion archive <external storage>/Android/obb/<package>/main.9.<package>.obb with every asset as
  <name>.xnb, stored uncompressed and padded to the size ScreenManager passes to the expansion check.
"""
import os, re, struct, subprocess, sys, tempfile, wave, zipfile

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
CONTENT = os.path.join(ROOT, "Content")
OBB_VERSION, OBB_SIZE = 9, 159720105  # ScreenManager.ObbVersionCode and ObbFileSize
FONTS = {  # name: (DejaVu file, size)
    "Fonts/SpriteFont1": ("DejaVuSans-Bold.ttf", 20), "Fonts/HudFont": ("DejaVuSans-Bold.ttf", 14),
    "Fonts/Moire": ("DejaVuSans.ttf", 18), "Fonts/Moire6": ("DejaVuSans.ttf", 9), "Fonts/Moire8": ("DejaVuSans.ttf", 12),
    "Fonts/MoireBold": ("DejaVuSans-Bold.ttf", 18), "Fonts/MoireExtraBold": ("DejaVuSans-Bold.ttf", 22)}
DEJAVU = "/usr/share/fonts/truetype/dejavu"
EARLY = re.compile(r"^(pixelsheet|blank|Graphics/Titles/.*|Audio2/Misc/t2b)$")


def external_storage():
    return os.environ.get("TASKFORCE_EXTERNAL_STORAGE") or os.path.join(os.path.expanduser("~"), ".taskforce", "sdcard")


def package_name():
    manifest = open(os.path.join(ROOT, "Properties", "AndroidManifest.xml")).read()
    return re.search(r'package="([^"]+)"', manifest).group(1)


def string7(s):
    data, n, out = s.encode("utf-8"), len(s.encode("utf-8")), b""
    while n >= 0x80:
        out += bytes([(n & 0x7F) | 0x80]); n >>= 7
    return out + bytes([n]) + data


def xnb(readers, body):
    """An uncompressed DesktopGL XNB: the type readers, no shared resources, one object read by reader 1."""
    payload = bytes([len(readers)]) + b"".join(string7(r) + struct.pack("<i", 0) for r in readers) + b"\x00\x01" + body
    return b"XNBd\x05\x00" + struct.pack("<I", 10 + len(payload)) + payload


def texture(name):
    white = name in ("blank", "pixelsheet")
    w = h = 64
    pixel = b"\xff\xff\xff\xff" if white else b"\x40\x40\x48\xff"
    data = bytearray(pixel * (w * h))
    if name == "pixelsheet":  # the screens stretch its texel (1,1) as their dark backdrop
        data[(w + 1) * 4:(w + 2) * 4] = b"\0\0\0\xff"
    return xnb(["Microsoft.Xna.Framework.Content.Texture2DReader"],
               struct.pack("<iIIII", 0, w, h, 1, w * h * 4) + bytes(data))


def sound():
    rate, samples = 22050, 2205
    fmt = struct.pack("<HHIIHHH", 1, 1, rate, rate * 2, 2, 16, 0)
    return xnb(["Microsoft.Xna.Framework.Content.SoundEffectReader"],
               struct.pack("<I", len(fmt)) + fmt + struct.pack("<I", samples * 2) + b"\0" * samples * 2
               + struct.pack("<iii", 0, samples, 100))


def song(name, folder):
    ogg = os.path.basename(name) + ".ogg"
    path = os.path.join(folder, os.path.dirname(name), ogg)
    with tempfile.NamedTemporaryFile(suffix=".wav") as wav:
        with wave.open(wav.name, "wb") as w:
            w.setnchannels(1); w.setsampwidth(2); w.setframerate(22050); w.writeframes(b"\0" * 44100)
        subprocess.run(["oggenc", "-Q", "-o", path, wav.name], check=True)
    return xnb(["Microsoft.Xna.Framework.Content.SongReader", "Microsoft.Xna.Framework.Content.Int32Reader"],
               string7(ogg) + b"\x02" + struct.pack("<i", 1000))


def video():
    # VideoReader in stubs/Video.cs: the clip's duration in milliseconds.
    return xnb(["Microsoft.Xna.Framework.Content.VideoReader, TaskForce"], struct.pack("<i", 1000))


def effect():
    # An MGFX effect (version 10, OpenGL profile) with one technique of one pass that sets no shader and no state,
    # so whatever draws through it draws plainly.
    body = (struct.pack("<iiii", 0, 0, 0, 1) + string7("Technique1") + struct.pack("<ii", 0, 1) + string7("P0")
            + struct.pack("<iii", 0, -1, -1) + b"\0\0\0" + b"MGFX")
    mgfx = b"MGFX\x0a\x00" + struct.pack("<i", 0x7A5E1F) + body
    return xnb(["Microsoft.Xna.Framework.Content.EffectReader"], struct.pack("<i", len(mgfx)) + mgfx)


def fonts(folder):
    """Builds the SpriteFonts with the MonoGame content builder (dotnet tool dotnet-mgcb, see dotnet-tools.json)."""
    with tempfile.TemporaryDirectory() as tmp:
        lines = ["/outputDir:" + folder, "/intermediateDir:" + os.path.join(tmp, "obj"), "/platform:DesktopGL",
                 "/importer:FontDescriptionImporter", "/processor:FontDescriptionProcessor"]
        for name, (ttf, size) in FONTS.items():
            desc = os.path.join(tmp, os.path.basename(name) + ".spritefont")
            open(desc, "w").write(
                '<?xml version="1.0" encoding="utf-8"?>\n<XnaContent xmlns:Graphics="Microsoft.Xna.Framework.Content.'
                'Pipeline.Graphics"><Asset Type="Graphics:FontDescription">'
                f"<FontName>{DEJAVU}/{ttf}</FontName><Size>{size}</Size><Spacing>0</Spacing><UseKerning>true"
                "</UseKerning><Style>Regular</Style><DefaultCharacter>*</DefaultCharacter><CharacterRegions>"
                "<CharacterRegion><Start>&#32;</Start><End>&#126;</End></CharacterRegion></CharacterRegions>"
                "</Asset></XnaContent>\n")
            lines.append(f"/build:{desc};{name}.xnb")
        rsp = os.path.join(tmp, "fonts.mgcb")
        open(rsp, "w").write("\n".join(lines) + "\n")
        # MonoGame's font builder asks for FreeType under the name freetype6.
        lib = os.path.join(tmp, "lib")
        os.makedirs(lib)
        for d in ("/usr/lib/x86_64-linux-gnu", "/usr/lib/aarch64-linux-gnu"):
            if os.path.exists(d + "/libfreetype.so.6"):
                os.symlink(d + "/libfreetype.so.6", os.path.join(lib, "libfreetype6.so"))
        env = dict(os.environ, LD_LIBRARY_PATH=lib + ":" + os.environ.get("LD_LIBRARY_PATH", ""))
        subprocess.run(["dotnet", "tool", "restore"], cwd=ROOT, check=True, stdout=subprocess.DEVNULL)
        subprocess.run(["dotnet", "mgcb", "/@:" + rsp], cwd=ROOT, env=env, check=True, stdout=subprocess.DEVNULL)
    return {name: open(os.path.join(folder, name + ".xnb"), "rb").read() for name in FONTS}


def main():
    assets = [line.rstrip("\n").split("\t") for line in open(os.path.join(ROOT, "content", "assets.txt")) if line.strip()]
    built = fonts(CONTENT)
    for kind, name in assets:
        if kind == "Texture2D":
            built[name] = texture(name)
        elif kind == "SoundEffect":
            built[name] = sound()
        elif kind == "Effect":
            built[name] = effect()
        elif kind == "Video":
            built[name] = video()
        elif kind == "Song":
            os.makedirs(os.path.join(CONTENT, os.path.dirname(name)), exist_ok=True)
            data = song(name, CONTENT)
            open(os.path.join(CONTENT, name + ".xnb"), "wb").write(data)
    for name, data in built.items():
        if EARLY.match(name):
            os.makedirs(os.path.join(CONTENT, os.path.dirname(name)), exist_ok=True)
            open(os.path.join(CONTENT, name + ".xnb"), "wb").write(data)

    package = package_name()
    folder = os.path.join(external_storage(), "Android", "obb", package)
    os.makedirs(folder, exist_ok=True)
    obb = os.path.join(folder, f"main.{OBB_VERSION}.{package}.obb")
    with zipfile.ZipFile(obb, "w", zipfile.ZIP_STORED) as z:
        for name, data in sorted(built.items()):
            z.writestr(name + ".xnb", data)
    # Pad with one more stored entry so the archive has exactly the size the expansion check expects.
    pad = OBB_SIZE - os.path.getsize(obb) - (30 + 7) - (46 + 7)
    with zipfile.ZipFile(obb, "a", zipfile.ZIP_STORED) as z:
        z.writestr("padding", b"\0" * pad)
    if os.path.getsize(obb) != OBB_SIZE:
        sys.exit(f"{obb}: {os.path.getsize(obb)} bytes, expected {OBB_SIZE}")
    print(f"{len(built)} assets: {obb}, and {CONTENT}")


if __name__ == "__main__":
    main()
