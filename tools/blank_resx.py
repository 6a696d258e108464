#!/usr/bin/env python3
"""Writes blank placeholder .resx files (issue 13: missing art = blank placeholder) for the exe's built
classes that read images/icons/byte arrays from resources, and 008_RenvaTia/resources.props embedding them
under the class's ResourceManager base name. Strings and fonts are not art: left out. Run from the repo root."""
import base64, glob, os, re, struct, zlib

ROOT = os.getcwd()
ALL = True  # also the classes not yet built, so they read their set once they come in
PARTS = ['008_RenvaTia', '007_RenvaTia', '009_Adapter', '010_RenvaTiaDataModel', '011_RenvaTiaShipping',
         '013_RenvaTiaStoresPlatforms', '014_RenvaTiaStoresUI', '015_RenvaTia']

def png16():
    raw = b''.join(b'\0' + b'\0' * 64 for _ in range(16))
    chunk = lambda t, d: struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d))
    return b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 16, 16, 8, 6, 0, 0, 0)) + \
        chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b'')

def ico16():
    bmp = struct.pack('<IiiHHIIiiII', 40, 16, 32, 1, 32, 0, 16 * 16 * 4 + 64, 0, 0, 0, 0) + b'\0' * 1024 + b'\xff' * 64
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 16, 16, 0, 0, 1, 32, len(bmp), 22) + bmp

KINDS = {'Bitmap': ('System.Drawing.Bitmap, System.Drawing', base64.b64encode(png16()).decode()),
         'Icon': ('System.Drawing.Icon, System.Drawing', base64.b64encode(ico16()).decode()),
         'byte[]': ('System.Byte[], mscorlib', '')}

def kind(cast):
    c = cast.replace('global::', '').replace('System.Drawing.', '').strip()
    return {'Bitmap': 'Bitmap', 'Image': 'Bitmap', 'Icon': 'Icon', 'byte[]': 'byte[]'}.get(c)

removed = set()
for props in glob.glob(os.path.join(ROOT, '*', 'unbuilt*.props')):
    for m in re.finditer(r'Remove="\$\(MSBuildThisFileDirectory\)([^"]+)"', open(props, encoding='utf-8-sig').read()):
        removed.add(os.path.normpath(os.path.join(os.path.dirname(props), m.group(1))))

found = {}  # base name -> (resx path, {key: kind})
for part in PARTS:
    for path in sorted(glob.glob(os.path.join(ROOT, part, 'src', '**', '*.cs'), recursive=True)):
        if os.path.normpath(path) in removed and not ALL:
            continue
        text = open(path, encoding='utf-8-sig', errors='replace').read().replace('string.Empty', '""')  # hidden names stay as written
        ns = re.search(r'^\s*namespace\s+([\w.]+)', text, re.M)
        rm = (re.search(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager', text) or re.search('(resources)', 'resources')).group(1)  # the designer's name for its resources
        m = re.search(r'new\s+(?:global::)?(?:System\.Resources\.)?ResourceManager\((?:[\w.]+\()?"([^"]*)"', text)
        if m:  # strongly typed resource class: one property per name
            base, keys = m.group(1), {}
            for t, k in re.findall(r'static\s+([\w.:\[\]]+)\s+\w+\s*\{\s*get\s*\{[^}]*?GetObject\((?:[\w.]+\()?"([^"]*)"', text):
                if kind(t):
                    keys[k] = kind(t)
            cls = re.search(r'\bclass\s+(\w+)\s*(?::|\{|$)', text, re.M).group(1)
        else:
            m = re.search(r'ComponentResourceManager\(typeof\(([\w.]+)\)\)', text)
            if not m or not ns:
                continue
            cls = m.group(1).split('.')[-1]
            base = m.group(1) if '.' in m.group(1) else ns.group(1) + '.' + cls
            keys = {k: kind(t) for t, k in re.findall(
                r'\(\s*([\w.:]+)\s*\)\s*\(?\s*' + rm + r'\.GetObject\([^"]*"([^"]*)"', text) if kind(t)}
        if not keys and not re.search(r'(resources|' + rm + r')\.(GetObject|GetString|ApplyResources)\(', text):  # an empty set stops the missing-set fault
            continue
        resx = os.path.join(os.path.dirname(path), cls + '.resx')
        found.setdefault(base, (resx, {}))[1].update(keys)

items = []
for base, (resx, keys) in sorted(found.items()):
    with open(resx, 'w', encoding='utf-8') as f:
        f.write('<?xml version="1.0" encoding="utf-8"?>\n<!-- blank placeholders (issue 13), written by tools/blank_resx.py -->\n<root>\n'
                '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
                '  <resheader name="version"><value>2.0</value></resheader>\n'
                '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms</value></resheader>\n'
                '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms</value></resheader>\n')
        for k in sorted(keys):
            t, v = KINDS[keys[k]]
            mime = '' if keys[k] == 'byte[]' else ' mimetype="application/x-microsoft.net.object.bytearray.base64"'
            f.write('  <data name="%s" type="%s"%s><value>%s</value></data>\n' % (k, t, mime, v))
        f.write('</root>\n')
    rel = os.path.relpath(resx, os.path.join(ROOT, '008_RenvaTia')).replace(os.sep, '/')
    items.append('    <EmbeddedResource Include="%s" LogicalName="%s.resources" />' % (rel, base))

with open(os.path.join(ROOT, '008_RenvaTia', 'resources.props'), 'w') as f:
    f.write('<Project>\n  <!-- blank placeholder resources (issue 13), written by tools/blank_resx.py; the net48 SDK build embeds\n'
            '       non-string resx entries only as preserialized resources, read through System.Resources.Extensions -->\n'
            '  <PropertyGroup>\n    <GenerateResourceUsePreserializedResources>true</GenerateResourceUsePreserializedResources>\n  </PropertyGroup>\n'
            '  <ItemGroup>\n    <PackageReference Include="System.Resources.Extensions" Version="8.0.0" />\n  </ItemGroup>\n  <ItemGroup>\n'
            '    <EmbeddedResource Remove="**/*.resx" />\n' + '\n'.join(items) + '\n  </ItemGroup>\n</Project>\n')
print(len(items), 'resx files')
