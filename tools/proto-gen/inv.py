import sys
sys.path.insert(0,'/work/tools/proto-gen')
from dump import descriptors
from google.protobuf import descriptor_pb2 as d
decl={}; refs={}
for f,cls,fd in descriptors():
    def walk(ms,prefix):
        for i,m in enumerate(ms):
            decl[prefix+m.name]=(fd.name,'msg',i)
            for e in m.enum_type: decl[prefix+m.name+'.'+e.name]=(fd.name,'nenum',0)
            for fl in m.field:
                if fl.type_name: refs.setdefault(fl.type_name.lstrip('.'),set()).add((fd.name, fl.type))
            walk(m.nested_type,prefix+m.name+'.')
    walk(fd.message_type,fd.package+'.')
    for i,e in enumerate(fd.enum_type): decl[fd.package+'.'+e.name]=(fd.name,'enum',i)
import collections
missing=[l.split()[1] for l in open('/tmp/missing_ns.txt')]
c=collections.Counter()
for n in missing:
    k=n.replace('TALNEVEX.','KKSG.')
    if k in decl: c['declared '+decl[k][0]]+=1
    elif k in refs: c['referenced only']+=1
    else: c['unknown']+=1
print(c)
und=[r for r in refs if r not in decl]
print(len(und),'referenced but undeclared')
for r in sorted(und): print(' ',r,sorted(set(x[1] for x in refs[r])), sorted(set(x[0] for x in refs[r]))[:3])
