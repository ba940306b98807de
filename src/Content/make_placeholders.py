#!/usr/bin/env python3
"""Write the blank placeholder content next to this script (standard library only).

Run from anywhere: python3 src/Content/make_placeholders.py
Writes: one flat-colour PNG per texture name, the four .spritefont files,
Content.mgcb, and the three XACT files (settings, wave bank, sound bank).
The cue names are read from ../*.cs with regexes.
"""
import glob
import os
import re
import struct
import zlib

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.dirname(HERE)

BACKGROUND = (40, 70, 90)    # every picture stretched over the screen
SPRITE = (240, 200, 120)     # everything drawn at its own size
WHITE = (255, 255, 255)      # "rect" is the code's white dot, drawn tinted
CURSOR = (255, 0, 200)       # the cursor icons and the dialogue option pointer, seen on both
BG_SIZE = (128, 72)
SQUARE = (32, 32)

BACKGROUNDS = """
    meanStreets meanStreets2 McDonaldsStreet backAlley bakery insideMcDonalds
    CrappyGate intercom RedundantStaircase LanCafe bmanRoom BenSeibBackground
    nightclub bedroom PoliceChickBackground DanCorvelBackground Stairwell
    frontDoor blackDot MainMenuBackground StartMenuBackground Load_Background
""".split()

# Sprites sized from the rectangle the code gives them.
SIZED = {
    # walking sheets: 150x350 frame box, 4 frames
    "wilsonWalking": (600, 350), "wilsonHobo": (600, 350), "adickleWalks": (600, 350),
    # characters: their hotspot rectangles
    "baker": (280, 492), "pikaFat": (280, 492), "tones": (450, 750),
    "kov": (478, 438), "F40": (529, 129), "adickle": (136, 267), "hobo": (196, 245),
    "busMan1": (600, 400), "busMan2": (600, 400), "busMan3": (600, 400), "busMan4": (600, 400),
    "mugger": (1024, 576),  # title safe area
    "benSeib": (600, 600), "police_woman": (600, 600),
    "police_chick_bar": (600, 600), "police_chick_home": (600, 600),
    # items and objects with a hotspot
    "bmanNote": (169, 65), "forSale": (153, 76), "100Dollars": (200, 100),
    "jerk_note": (100, 100), "stare_note": (100, 100),
    # inventory items: 100x100 inventory cells
    "weed": (100, 100), "pie": (100, 100), "weedPie": (100, 100),
    "mcdonalds": (100, 100), "bakerOrder": (100, 100),
    # dialogue bubble, menus
    "bubble_item": (288, 68), "bubble_top": (288, 23), "bubble_bottom": (288, 23),
    "arrow": (37, 37), "ControlsScreen": (964, 324),
}

# Sprites with no rectangle in the code: a small square.
SQUARES = """
    grab talk look upArrow MenuOverlay Load_SaveOverlay Load_ButtonOverlay
    bakeryTable McDonaldsTable adickleZoom stick wilsonRight wilsonClose
    wilsonChair sonDiss prelude danCorvel
""".split()

CURSORS = "look talk grab upArrow arrow".split()

# Items the code builds an Item from: a colour each, so the held item matches its cell.
ITEMS = {
    "mcdonalds": (200, 30, 30), "bakerOrder": (240, 130, 20), "weed": (40, 160, 40),
    "pie": (120, 70, 30), "weedPie": (130, 150, 30), "stare_note": (60, 200, 220),
    "jerk_note": (40, 60, 220), "bmanNote": (230, 230, 230), "100Dollars": (150, 230, 150),
}

FONTS = {"SubtitleFont": 20, "myFont": 18, "CenteredFont": 28, "menuFont": 16}

XGS_NAME = "GetRichOrDoTAAudio.xgs"  # the file name LoadContent opens
WAVE_BANK = "Wave Bank"
SOUND_BANK = "Sound Bank"


def textures():
    tex = {n: (BG_SIZE, BACKGROUND) for n in BACKGROUNDS}
    tex.update({n: (s, SPRITE) for n, s in SIZED.items()})
    tex.update({n: (SQUARE, SPRITE) for n in SQUARES})
    tex["rect"] = ((4, 4), WHITE)
    for n in CURSORS:
        tex[n] = (tex[n][0], CURSOR)
    for n, rgb in ITEMS.items():
        tex[n] = (tex[n][0], rgb)
    folded = [n.lower() for n in tex]
    assert len(set(folded)) == len(folded), "names differing only in case"
    return tex


def png(path, size, rgb):
    w, h = size
    raw = (b"\0" + bytes(rgb) * w) * h

    def chunk(kind, data):
        return (struct.pack(">I", len(data)) + kind + data
                + struct.pack(">I", zlib.crc32(kind + data) & 0xFFFFFFFF))

    with open(path, "wb") as f:
        f.write(b"\x89PNG\r\n\x1a\n"
                + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 2, 0, 0, 0))
                + chunk(b"IDAT", zlib.compress(raw, 9))
                + chunk(b"IEND", b""))


def spritefont(path, size):
    with open(path, "w") as f:
        f.write(f"""<?xml version="1.0" encoding="utf-8"?>
<XnaContent xmlns:Graphics="Microsoft.Xna.Framework.Content.Pipeline.Graphics">
  <Asset Type="Graphics:FontDescription">
    <FontName>DejaVu Sans</FontName>
    <Size>{size}</Size>
    <Spacing>0</Spacing>
    <UseKerning>true</UseKerning>
    <Style>Regular</Style>
    <CharacterRegions>
      <CharacterRegion>
        <Start>&#32;</Start>
        <End>&#126;</End>
      </CharacterRegion>
    </CharacterRegions>
  </Asset>
</XnaContent>
""")


def mgcb(path, tex):
    out = ["/outputDir:bin/$(Platform)", "/intermediateDir:obj/$(Platform)",
           "/platform:DesktopGL", "/config:", "/profile:Reach", "/compress:False", ""]
    for name in sorted(FONTS):
        out += [f"#begin {name}.spritefont", "/importer:FontDescriptionImporter",
                "/processor:FontDescriptionProcessor",
                "/processorParam:TextureFormat=Color", f"/build:{name}.spritefont", ""]
    for name in sorted(tex):
        out += [f"#begin {name}.png", "/importer:TextureImporter",
                "/processor:TextureProcessor", "/processorParam:ColorKeyEnabled=False",
                "/processorParam:GenerateMipmaps=False", "/processorParam:TextureFormat=Color",
                f"/build:{name}.png", ""]
    with open(path, "w") as f:
        f.write("\n".join(out))


def cue_names():
    code = "\n".join(open(p, encoding="utf-8-sig").read()
                     for p in sorted(glob.glob(os.path.join(SRC, "*.cs"))))
    names = set()
    for pattern in (r'new\s+(?:Sound|Music)\s*\(\s*"([^"]+)"',
                    r'new\s+Advice\s*\(\s*[^,()]+,\s*"([^"]+)"',
                    r'(?:GetCue|PlayCue)\s*\(\s*"([^"]+)"'):
        names.update(re.findall(pattern, code))
    return sorted(names)


def name64(s):
    return s.encode("ascii").ljust(64, b"\0")


def xact(names):
    # Settings: one category "Default", at most 255 instances, volume 0xB4 (0 dB).
    cats, cat_names = 77, 87
    end = cat_names + len(b"Default\0")
    xgs = (b"XGSF" + struct.pack("<HHHIIB", 0, 42, 0, 0, 0, 1)
           + struct.pack("<7H", 1, 0, 0, 0, 0, 0, 0)
           + struct.pack("<11I", cats, end, 0, 0, 0, 0, cat_names, end, 0, 0, 0)
           + struct.pack("<BHHBHBB", 255, 0, 0, 0, 0, 0xB4, 0x02) + b"Default\0")
    assert len(xgs) == end

    # Wave bank: one silent 16-bit mono PCM wave, 22050 Hz, two seconds.
    rate, samples = 22050, 2 * 22050
    data = b"\0" * (samples * 2)
    fmt = 0 | (1 << 2) | (rate << 5) | (2 << 23) | (1 << 31)  # PCM, mono, align 2, 16-bit
    bank_data, meta = 52, 52 + 96
    wave = meta + 24
    xwb = (b"WBND" + struct.pack("<II", 46, 44)
           + struct.pack("<10I", bank_data, 96, meta, 24, 0, 0, 0, 0, wave, len(data))
           + struct.pack("<II", 0, 1) + name64(WAVE_BANK) + struct.pack("<IIIIQ", 24, 64, 4, 0, 0)
           + struct.pack("<6I", samples << 4, fmt, 0, len(data), 0, 0) + data)
    assert len(xwb) == wave + len(data)

    # Sound bank: one simple sound (category 0, track 0, wave bank 0) and one simple cue per name.
    table = b"\0".join(n.encode("ascii") for n in names) + b"\0"
    assert len(names) == len(set(names)) and len(table) < 0x10000
    bank_names = 74 + 64
    sound = bank_names + 64
    cues = sound + 12
    cue_table = cues + 5 * len(names)
    xsb = (b"SDBK" + struct.pack("<HHHIIB", 0, 43, 0, 0, 0, 1)
           + struct.pack("<HHHHBHHH", len(names), 0, 0, len(names), 1, 1, len(table), 0)
           + struct.pack("<10I", cues, 0, cue_table, 0, 0, 0, bank_names, 0, 0, sound)
           + name64(SOUND_BANK) + name64(WAVE_BANK)
           + struct.pack("<BHBhBHHB", 0, 0, 0xB4, 0, 0, 0, 0, 0)
           + struct.pack("<BI", 0, sound) * len(names) + table)
    assert len(xsb) == cue_table + len(table)

    for name, blob in ((XGS_NAME, xgs), (WAVE_BANK + ".xwb", xwb), (SOUND_BANK + ".xsb", xsb)):
        with open(os.path.join(HERE, name), "wb") as f:
            f.write(blob)


def main():
    tex = textures()
    for name, (size, rgb) in tex.items():
        png(os.path.join(HERE, name + ".png"), size, rgb)
    for name, size in FONTS.items():
        spritefont(os.path.join(HERE, name + ".spritefont"), size)
    mgcb(os.path.join(HERE, "Content.mgcb"), tex)
    names = cue_names()
    xact(names)
    print(f"{len(tex)} textures, {len(FONTS)} fonts, {len(names)} cues")


if __name__ == "__main__":
    main()
