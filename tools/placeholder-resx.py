#!/usr/bin/env python3
"""Writes the .resx that a Resources.Designer.cs or a form asks for, with a blank placeholder under every
name the code reads: images and icons point at resources/blank.png and blank.ico, strings are empty, byte
arrays point at the empty resources/blank.bin. Usage: tools/placeholder-resx.py FILE.cs...
(Resources.Designer.cs -> Resources.resx beside it; Form.cs or Form.Designer.cs -> Form.resx beside it). An
existing .resx is left alone."""
import os, re, sys
from xml.sax.saxutils import escape

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <assembly alias="System.Windows.Forms" name="System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" />
'''

def entry(name, kind, resx_dir):
    n = escape(name, {'"': '&quot;'})
    if kind == 'string':
        return f'  <data name="{n}" xml:space="preserve"><value></value></data>\n'
    if kind == 'bytes':
        ref = os.path.relpath(os.path.join(root, 'resources', 'blank.bin'), resx_dir).replace('/', '\\')
        return (f'  <data name="{n}" type="System.Resources.ResXFileRef, System.Windows.Forms">'
                f'<value>{ref};System.Byte[], mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></data>\n')
    icon = kind == 'icon'
    ref = os.path.relpath(os.path.join(root, 'resources', 'blank.ico' if icon else 'blank.png'), resx_dir).replace('/', '\\')
    typ = 'System.Drawing.Icon' if icon else 'System.Drawing.Bitmap'
    return (f'  <data name="{n}" type="System.Resources.ResXFileRef, System.Windows.Forms">'
            f'<value>{ref};{typ}, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a</value></data>\n')

def kinds(cs):
    text = open(cs, encoding='utf-8-sig', errors='replace').read()
    found = {}
    if cs.endswith('Resources.Designer.cs'):
        for m in re.finditer(r'static\s+([\w.:\[\]]+)\s+\w+\s*\{\s*get\s*\{[^}]*?Get(Object|String)\("([^"]+)"', text, re.S):
            t = m.group(1)
            found[m.group(3)] = 'string' if m.group(2) == 'String' else 'icon' if t.endswith('Icon') else 'bytes' if t == 'byte[]' else 'image'
    else:
        for m in re.finditer(r'(?:\(([\w.]+)\)\s*\(?\s*)?resources\.Get(Object|String)\("([^"]+)"', text):
            t = m.group(1) or ''
            found[m.group(3)] = 'string' if m.group(2) == 'String' else 'icon' if t.endswith('Icon') else 'image'
    return found

for cs in sys.argv[1:]:
    d = os.path.dirname(os.path.abspath(cs))
    base = os.path.basename(cs)
    name = 'Resources' if base == 'Resources.Designer.cs' else re.sub(r'(\.Designer)?\.cs$', '', base, flags=re.I)
    resx = os.path.join(d, name + '.resx')
    if os.path.exists(resx):
        print('exists:', resx); continue
    found = kinds(cs)
    if base != 'Resources.Designer.cs':
        designer = os.path.join(d, name + '.Designer.cs')
        for f in (os.path.join(d, name + '.cs'), designer):
            if os.path.exists(f) and os.path.abspath(f) != os.path.abspath(cs):
                found.update(kinds(f))
    with open(resx, 'w', encoding='utf-8') as out:
        out.write(HEAD + ''.join(entry(k, v, d) for k, v in sorted(found.items())) + '</root>\n')
    print(f'{resx}: {len(found)} entries')
