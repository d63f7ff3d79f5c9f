#!/usr/bin/env python3
"""Recompute Game.csproj's NotYetCompiled list: include every first-commit file, build,
leave out the files with errors, repeat until the build passes.
Usage: fixpoint.py [repo] [--keep]   (--keep: start from the current list instead of from nothing)"""
import os, re, subprocess, sys, collections
repo = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 and not sys.argv[1].startswith('-') else '.')
keep = '--keep' in sys.argv
proj = os.path.join(repo, 'Game.csproj')
first = set(subprocess.run(['git', 'ls-tree', '-r', '--name-only', '$(git rev-list --max-parents=0 HEAD)'], cwd=repo, capture_output=True, text=True).stdout.split())
root = subprocess.run('git rev-list --max-parents=0 HEAD', shell=True, cwd=repo, capture_output=True, text=True).stdout.split()[-1]
first = set(f for f in subprocess.run(['git', 'ls-tree', '-r', '--name-only', root], cwd=repo, capture_output=True, text=True).stdout.split('\n') if f.endswith('.cs'))
text = open(proj, encoding='utf-8').read()
m = re.search(r'(  <ItemGroup Label="NotYetCompiled">\n)(.*?)(  </ItemGroup>)', text, re.S)
lines = m.group(2).splitlines()
fixed = [l for l in lines if '<!--' in l]  # left out for good (a repeat of a file that is built): kept as written
fixedset = set(re.findall(r'<Compile Remove="([^"]+)" />', '\n'.join(fixed)))
cur = [f for f in re.findall(r'<Compile Remove="([^"]+)" />', m.group(2)) if f not in fixedset]
excluded = set(cur) if keep else set()
def write(ex):
    body = ''.join(l + '\n' for l in fixed) + ''.join('    <Compile Remove="%s" />\n' % f for f in sorted(ex - fixedset))
    t = text[:m.start(2)] + body + text[m.end(2):]
    open(proj, 'w', encoding='utf-8').write(t)
err = re.compile(r'^(?:\s*\d+>)?(.+?\.cs)\(\d+,\d+\): error (CS\d+)')
it = 0
while True:
    it += 1
    write(excluded)
    r = subprocess.run(['dotnet', 'build', proj, '--no-restore', '-nologo', '-v', 'q', '-clp:ErrorsOnly;NoSummary', '-p:WarningLevel=0'], cwd=repo, capture_output=True, text=True)
    bad = set(); other = collections.Counter(); codes = collections.Counter()
    for line in r.stdout.splitlines():
        g = err.match(line)
        if not g: continue
        p = os.path.relpath(os.path.abspath(os.path.join(repo, g.group(1))), repo)
        codes[g.group(2)] += 1
        if p in first or re.match(r'00\d_\w+/src/', p): bad.add(p)
        else: other[p] += 1
    print('round %d: %d files fail, %d excluded before; errors %s' % (it, len(bad), len(excluded), codes.most_common(8)), flush=True)
    if other:
        print('errors in files outside the first commit:'); [print(' ', k, v) for k, v in other.most_common(30)]
        if not bad: sys.exit(1)
    if not bad:
        if r.returncode != 0:
            print(r.stdout[-3000:]); sys.exit(1)
        break
    excluded |= bad
newout = sorted(f for f in excluded if f not in first)
print('new files left out:', len(newout)); [print('  ', f) for f in newout]
print('compiled %d of %d first-commit files; %d left out (%d of them repeats)' % (len(first) - len((excluded | fixedset) & first), len(first), len((excluded | fixedset) & first), len(fixedset)))
