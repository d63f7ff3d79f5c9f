#!/usr/bin/env python3
"""Writes stubs/rogamelibs/rogamelibsPINVOKE.Members.cs from calls.tsv (made by the Roslyn scanner in
Program.cs): one managed member per rogamelibsPINVOKE.X that the wrappers call, skipping the ones written
by hand in stubs/rogamelibs/*.cs."""
import re, sys, glob, os
repo = sys.argv[1]
stub = os.path.join(repo, 'stubs/rogamelibs')
out = os.path.join(stub, 'rogamelibsPINVOKE.Members.cs')
rows = {}
for l in open(os.path.join(os.path.dirname(__file__), 'calls.tsv')):
    f = l.rstrip('\n').split('\t')
    rows.setdefault(f[0], f)
hand = set()
for fn in glob.glob(os.path.join(stub, '*.cs')):
    if fn == out: continue
    hand |= set(re.findall(r'static\s+[\w.<>\[\]]+\s+(\w+)\s*\(', open(fn).read().split('class rocommongamelibsPINVOKE')[0]))
SH = {'global::System.Runtime.InteropServices.HandleRef': 'H', 'global::System.IntPtr': 'P'}
def sh(t): return SH.get(t, t)
def strip_ov(n): return re.sub(r'__SWIG_\d+$', '', n)
classes = set()
for n in rows:
    if n.startswith('new_'): classes.add(strip_ov(n[4:]))
    elif n.startswith('delete_'): classes.add(n[7:])
    elif n.endswith('_SWIGUpcast'): classes.add(n[:-11])
def split(n):
    best = ''
    for i in [m.start() for m in re.finditer('_', n)]:
        if n[:i] in classes and len(n[:i]) > len(best): best = n[:i]
    return (best, n[len(best)+1:]) if best else ('', n)
VALUE = re.compile(r'^(Vector3|\w*(Vector|Map|Sequence|Array)|SWIGTYPE_p_std__(vector|map|set|list|pair)\w*|SWIGTYPE_p_(uint8_t|time_t|uint16_t))$')
def q(s): return '"' + s + '"'
ident = re.compile(r'^[A-Za-z_]\w*$')
lines = []
for n in sorted(rows):
    if n in hand: continue
    _, ret, pts, pns, hint, where = rows[n]
    pts = [sh(t) for t in pts.split(';')] if pts else []
    pns = pns.split(';') if pns else []
    r = sh(ret)
    A = 'abcdefghijklmnop'
    sig = ', '.join(f'{t} {A[i]}' for i, t in enumerate(pts))
    cls, m = split(n)
    self_ = len(pts) > 0 and pts[0] == 'H' and pns[0] in ('swigCPtr',) and cls != ''
    body = None
    if n.startswith('new_'):
        c = strip_ov(n[4:])
        if len(pts) == 1 and pts[0] == 'H':
            body = f'return Copy(a, {q(c)});'
        elif len(pts) == 1 and pns[0] in ('n', 'nelements', 'size', 'count'):
            body = f'var p = Alloc({q(c)}); for (var i = 0; i < (int)a; i++) Push(new H(null, p), null); return p;'
        else:
            args = ''.join(f', {q(pns[i] if ident.match(pns[i]) else "arg%d" % i)}, {A[i]}' + ('.Handle' if t == 'H' else '') for i, t in enumerate(pts))
            body = f'return Alloc({q(c)}{args});'
    elif n.startswith('delete_'):
        body = 'Free(a);'
    elif n.endswith('_SWIGUpcast'):
        body = 'return a;'
    elif m.endswith('_get') and len(pts) == 1 and pts[0] == 'H' and cls:
        f = m[:-4]
        body = f'return GV(a, {q(f)}, {q(hint)});' if r == 'P' and VALUE.match(hint or '') else f'return G<{r}>(a, {q(f)});'
    elif m.endswith('_set') and len(pts) == 2 and pts[0] == 'H' and cls:
        f = m[:-4]
        if pts[1] == 'H':
            hc = pns[1][2:] if pns[1].startswith('h:') else ''
            body = f'SV(a, {q(f)}, b);' if VALUE.match(hc) else f'S(a, {q(f)}, b.Handle);'
        else:
            body = f'S(a, {q(f)}, b);'
    elif n.endswith('_get') and len(pts) == 0:
        body = f'return GS<{r}>({q(n[:-4])});'
    elif n.endswith('_set') and len(pts) == 1:
        body = f'SS({q(n[:-4])}, a);'
    elif self_:
        ismap = cls.endswith('Map')
        k = len(pts)
        isvec = cls.endswith('Vector')
        cp = lambda x: f'Copy({x}, null)' if pts[-1] == 'H' else x
        if isvec and m in ('getitem', 'getitemcopy'): body = f'return Copy(new H(null, VAt<P>(a, b)), null);' if m == 'getitemcopy' and r == 'P' else f'return VAt<{r}>(a, b);'
        elif isvec and m == 'setitem': body = f'VSet(a, b, {cp("c")});'
        elif isvec and m == 'Add': body = f'Push(a, {cp("b")});'
        elif isvec and m in ('capacity', 'size'): body = f'return ({r})Count(a);'
        elif isvec and m == 'reserve': body = ''
        elif isvec and m == 'AddRange': body = 'VInsertRange(a, Count(a), b);'
        elif isvec and m == 'GetRange': body = 'return VGetRange(a, b, c);'
        elif isvec and m == 'Insert': body = f'VInsert(a, b, {cp("c")});'
        elif isvec and m == 'InsertRange': body = 'VInsertRange(a, b, c);'
        elif isvec and m == 'RemoveAt': body = 'VRemoveRange(a, b, 1);'
        elif isvec and m == 'RemoveRange': body = 'VRemoveRange(a, b, c);'
        elif isvec and m == 'Reverse__SWIG_0': body = 'VReverse(a, 0, Count(a));'
        elif isvec and m == 'Reverse__SWIG_1': body = 'VReverse(a, b, c);'
        elif isvec and m == 'SetRange': body = 'VSetRange(a, b, c);'
        elif isvec and m == 'Contains': body = 'return VIndexOf(a, b, false) >= 0;'
        elif isvec and m == 'IndexOf': body = 'return VIndexOf(a, b, false);'
        elif isvec and m == 'LastIndexOf': body = 'return VIndexOf(a, b, true);'
        elif isvec and m == 'Remove': body = 'var i = VIndexOf(a, b, false); if (i >= 0) VRemoveRange(a, i, 1); return i >= 0;'
        elif m == 'getitem' and k == 2: body = f'return MapGet<{r}>(a, b);' if ismap else f'return At<{r}>(a, b);'
        elif m == 'GetItem' and k == 2: body = f'return At<{r}>(a, (int)b);'
        elif m == 'setitem' and k == 3: body = 'MapSet(a, b, c);' if ismap else 'SetAt(a, b, c);'
        elif m in ('Size', 'size', 'Count') and k == 1: body = f'return ({r})Count(a);'
        elif m == 'empty' and k == 1: body = 'return Count(a) == 0;'
        elif m == 'Clear' and k == 1 and (ismap or re.search('Vector|Sequence|Array|List', cls)): body = 'Clear(a);'
        elif m == 'Add' and k == 2: body = 'Push(a, b);'
        elif m == 'Add' and k == 3 and ismap: body = 'MapAdd(a, b, c);'
        elif m == 'Remove' and k == 2 and ismap: body = 'return MapRemove(a, b);'
        elif m == 'ContainsKey' and k == 2: body = 'return MapHas(a, b);'
        elif m == 'assign' and k == 2: body = 'S(a, "value", b);'
        elif m == 'value' and k == 1: body = f'return G<{r}>(a, "value");'
        elif m == 'cast' and k == 1: body = 'return a.Handle;' if r == 'P' else 'var o = Obj(a); return o == null ? "" : string.Concat(o.Items);'
        elif m == 'create_iterator_begin': body = 'return MapIterBegin(a);'
        elif m == 'get_next_key': body = f'return MapIterNext<{r}>(b);'
        elif m == 'destroy_iterator': body = 'MapIterEnd(b);'
        elif m == 'Clone' and k == 1 and r == 'P': body = 'return Copy(a, null);'
        elif m == 'CopyFrom' and k == 2 and r == 'bool': body = 'return CopyFields(a, b);'
        elif m == 'SetNodeArgs' and k == 2: body = 'S(a, "node_args", b.Handle); return true;' if r == 'bool' else 'S(a, "node_args", b.Handle);'
        elif re.match(r'^Get[A-Z]\w*$', m) and k == 1 and r != 'void': body = f'return G<{r}>(a, {q(m[3:])});'
        elif re.match(r'^Set[A-Z]\w*$', m) and k == 2 and r == 'void': body = f'S(a, {q(m[3:])}, b' + ('.Handle' if pts[1] == 'H' else '') + ');'
    elif re.match(r'^New[A-Z]\w*$', m) and r == 'P' and m[3:] in classes:
        body = f'return Alloc({q(m[3:])});'
    elif re.match(r'^Delete[A-Z]\w*$', m) and pts == ['H'] and m[6:] in classes:
        body = 'if (a.Handle != P.Zero) Free(a);'
    elif re.match(r'^Get[A-Z]\w*$', m) and r == 'P' and not pts and hint in classes:
        body = f'return Single({q(n)}, {q(hint)});'
    elif m == 'Repeat' and cls.endswith('Vector'):
        body = f'return VRepeat({q(cls)}, ' + ('Copy(a, null)' if pts[0] == 'H' else 'a') + ', b);'
    elif m == 'frompointer' and len(pts) == 1:
        body = 'return a.Handle;' if pts[0] == 'H' else f'var p = Alloc({q(cls)}); foreach (var c in a ?? "") Push(new H(null, p), c); return p;'
    if body is None:
        body = '' if r == 'void' else ('return "";' if r == 'string' else f'return default({r});')
    lines.append(f'  public static {r} {n}({sig}) {{ {body} }}'.replace('{  }', '{ }'))
hdr = '''// Stands in for the native rogamelibs library: the entry points the ROGameLibs wrappers call (generated from their call sites).
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {
'''
open(out, 'w').write(hdr + '\n'.join(lines) + '\n}\n\n}\n')
print(len(lines), 'members written,', len(hand & set(rows)), 'by hand')
