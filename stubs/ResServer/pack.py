#!/usr/bin/env python3
# Packs the start's data into OUT: StreamingAssets (a folder named *.ab becomes a zip bundle; init.zip
# holds the packed assets tree and its files.txt) and the resource server's package folder (the same
# assets, the game data under assets/ here, and a Lua bundle per folder of lua/, each script an entry
# <name>.lua.bytes) with files.txt.
import hashlib, os, shutil, sys, zipfile

here = os.path.dirname(os.path.abspath(__file__))
out = os.path.abspath(sys.argv[1])
streaming, package = os.path.join(out, 'StreamingAssets'), os.path.join(out, 'res', 'android', 'package')


def zip_dir(src, dst, dirs=False):
    with zipfile.ZipFile(dst, 'w', zipfile.ZIP_DEFLATED) as z:
        for d, subdirs, files in os.walk(src):
            subdirs.sort()
            rel = os.path.relpath(d, src).replace(os.sep, '/')
            if dirs and rel != '.':
                z.writestr(rel + '/', b'')
            for f in sorted(files):
                z.write(os.path.join(d, f), f if rel == '.' else rel + '/' + f)


def copy_packed(src, dst):
    os.makedirs(dst, exist_ok=True)
    for name in sorted(os.listdir(src)):
        s, t = os.path.join(src, name), os.path.join(dst, name)
        if os.path.isdir(s) and name.endswith('.ab'):
            zip_dir(s, t)
        elif os.path.isdir(s):
            copy_packed(s, t)
        else:
            shutil.copyfile(s, t)


def write_files_txt(root):
    lines = []
    for d, subdirs, files in os.walk(root):
        subdirs.sort()
        for f in sorted(files):
            path = os.path.join(d, f)
            data = open(path, 'rb').read()
            lines.append('%s=%s=%d' % (os.path.relpath(path, root).replace(os.sep, '/'), hashlib.md5(data).hexdigest(), len(data)))
    open(os.path.join(root, 'files.txt'), 'w').write('\n'.join(lines) + '\n')


for d in (streaming, os.path.join(out, 'res'), os.path.join(out, 'init')):
    shutil.rmtree(d, ignore_errors=True)
copy_packed(os.path.join(here, '..', '..', 'StreamingAssets'), streaming)
copy_packed(os.path.join(streaming, 'assets'), os.path.join(out, 'init', 'assets'))
write_files_txt(os.path.join(out, 'init'))
zip_dir(os.path.join(out, 'init'), os.path.join(streaming, 'init.zip'), dirs=True)
copy_packed(os.path.join(streaming, 'assets'), os.path.join(package, 'assets'))
copy_packed(os.path.join(here, 'assets'), os.path.join(package, 'assets'))
lua_ab = os.path.join(package, 'assets', 'lua_ab')
os.makedirs(lua_ab)
for folder in sorted(os.listdir(os.path.join(here, 'lua'))):
    with zipfile.ZipFile(os.path.join(lua_ab, folder.lower() + '.ab'), 'w', zipfile.ZIP_DEFLATED) as z:
        for f in sorted(os.listdir(os.path.join(here, 'lua', folder))):
            z.write(os.path.join(here, 'lua', folder, f), f + '.bytes')
write_files_txt(package)
