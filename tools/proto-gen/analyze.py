import sys,collections
sys.path.insert(0,'/work/tools/proto-gen')
from dump import descriptors
from csparse import parse
msgs,enums,others=parse()
ds=descriptors()
byrefl={cls:(f,fd) for f,cls,fd in ds}
NS={'KKSG':'TALNEVEX','PbLocal':'PbLocal'}
bydesc=collections.defaultdict(list)
for k,m in msgs.items():
    if m.desc: bydesc[m.desc].append(m)
# 1. existing descriptors
gen=[]; mismatch=[]; dup=[]
for cls,(f,fd) in byrefl.items():
    for i,mt in enumerate(fd.message_type):
        cs=bydesc.get((cls,i),[])
        if not cs: gen.append((cls,mt.name))
        for m in cs:
            if m.name!=mt.name: mismatch.append((cls,i,mt.name,m.name,m.files))
        if len(cs)>1: dup.append((cls,i,[(m.name,m.files) for m in cs]))
print('descriptor msgs without C# class:',len(gen))
print('name mismatches:',len(mismatch)); [print(' ',x) for x in mismatch[:20]]
print('dup index:',len(dup)); [print(' ',x) for x in dup[:20]]
# 2. missing descriptor files
miss=collections.defaultdict(dict)
for (cls,i),ms in bydesc.items():
    if cls not in byrefl: miss[cls][i]=[m.name for m in ms]
for cls,d in sorted(miss.items()):
    mx=max(d)+1
    print(cls,'classes',len(d),'max',mx,'gaps',mx-len(d), 'dups',sum(1 for v in d.values() if len(v)>1))
import random
random.seed(1)
for cls,n in random.sample(gen,8): print(cls,n)
