# Builds FileDescriptorProtos for the .proto files whose serialized descriptor is missing, from the
# message classes that index them (and specs for types no file declares), and emits the reflection classes.
import sys,re,os,collections,base64,json
sys.path.insert(0,'/work/tools/proto-gen')
import missing as M
import gencs
from google.protobuf import descriptor_pb2 as D
F=D.FieldDescriptorProto
ROOT=M.ROOT
SPEC=json.load(open('/work/tools/proto-gen/spec.json')) if os.path.exists('/work/tools/proto-gen/spec.json') else {}
PT={'int32':F.TYPE_INT32,'uint32':F.TYPE_UINT32,'int64':F.TYPE_INT64,'uint64':F.TYPE_UINT64,'sint32':F.TYPE_SINT32,'sint64':F.TYPE_SINT64,
    'fixed32':F.TYPE_FIXED32,'fixed64':F.TYPE_FIXED64,'sfixed32':F.TYPE_SFIXED32,'sfixed64':F.TYPE_SFIXED64,'float':F.TYPE_FLOAT,
    'double':F.TYPE_DOUBLE,'bool':F.TYPE_BOOL,'string':F.TYPE_STRING,'bytes':F.TYPE_BYTES}
READ2PT={'Int32':'int32','UInt32':'uint32','Int64':'int64','UInt64':'uint64','SInt32':'sint32','SInt64':'sint64','Fixed32':'fixed32',
    'Fixed64':'fixed64','SFixed32':'sfixed32','SFixed64':'sfixed64','Float':'float','Double':'double','Bool':'bool','String':'string','Bytes':'bytes'}
def snake(P):
    s=re.sub(r'(?<=[a-z0-9])([A-Z])',r'_\1',P).lower()
    return s
enumset=set(M.enum_names)
def is_enum(full): return full in enumset or full in ENUM_SPEC
ENUM_SPEC=SPEC.get('enums',{})
def field_from_cs(m,P,num,T,rep):
    f=F(name=M.m_orig(m,P) if hasattr(M,'m_orig') else snake(P),number=num,label=F.LABEL_REPEATED if rep else F.LABEL_OPTIONAL)
    low=P[0].lower()+P[1:]
    if T in M.SCAL:
        pt=M.SCAL[T]
        r=m.reads.get(P) or m.reads.get(low+'_')
        c=m.codecs.get(low)
        if rep and c and c[0] in READ2PT: pt=READ2PT[c[0]]
        elif not rep and r in READ2PT: pt=READ2PT[r]
        f.type=PT[pt]
        if rep and c and f.type not in (F.TYPE_STRING,F.TYPE_BYTES) and (c[1]&7)!=2: f.options.packed=False
    else:
        full=M.cs2proto(m.ns,T)
        f.type=F.TYPE_ENUM if is_enum(full) else F.TYPE_MESSAGE
        f.type_name='.'+full
    return f
def msg_from_cs(m):
    d=D.DescriptorProto(name=m.name)
    props=[]
    for P,num,T,rep in M.cs_fields(m):
        d.field.append(field_from_cs(m,P,num,T,rep)); props.append(P)
    return d,props
def msg_from_spec(name,fields):
    d=D.DescriptorProto(name=name)
    for i,(fn,ft,rep) in enumerate(fields):
        f=F(name=fn,number=i+1,label=F.LABEL_REPEATED if rep else F.LABEL_OPTIONAL)
        if ft in PT: f.type=PT[ft]
        else:
            f.type=F.TYPE_ENUM if is_enum(ft) else F.TYPE_MESSAGE; f.type_name='.'+ft
        d.field.append(f)
    return d
# enums per file
def enum_from_cs(full):
    ns='TALNEVEX' if full.startswith('KKSG.') else 'PbLocal'
    key=ns+'.'+full.split('.',1)[1]
    vals=M.enums[key][0][1]
    e=D.EnumDescriptorProto(name=full.split('.',1)[1])
    seen=set()
    for orig,n,v in vals:
        num=int(v)
        nm=orig or n
        if nm in seen: nm=n
        if nm in seen: continue
        seen.add(nm); e.value.add(name=nm,number=num)
    return e
def enum_from_spec(full,vals):
    e=D.EnumDescriptorProto(name=full.split('.',1)[1])
    for i,v in enumerate(vals): e.value.add(name=v,number=i)
    return e
need=M.need
files=collections.defaultdict(lambda:{'msgs':{},'enums':[],'spec':[]})
for r in M.placed:
    for i,m in M.placed[r].items(): files[r]['msgs'][i]=('cs',m)
ACT=set(SPEC.get('activity_enums',[]))
for n,v in sorted(need.items()):
    pkg=n.split('.')[0]
    if not re.match(r'^[\w.]+$',n): continue
    if is_enum(n):
        r=('EnumcActivityReflection' if n in ACT else 'EnumcUnclassifiedReflection') if pkg=='KKSG' else 'EnumlSceneReflection'
        files[r]['enums'].append(n)
    else:
        r='PbcUnclassifiedReflection' if pkg=='KKSG' else 'PblCommonReflection'
        files[r]['spec'].append(n)
for n in SPEC.get('msgs',{}):
    if n not in need: files['PblCommonReflection' if n.startswith('PbLocal') else ('PbcGuildDinnerReflection' if n.startswith('KKSG.GuildDinner') else 'PbcUnclassifiedReflection')]['spec'].append(n)
for n in SPEC.get('extra_enums',[]): files['EnumlSceneReflection']['enums'].append(n)
for r in M.FILES: files[r]
def build():
    out={}
    for r,info in files.items():
        fd=D.FileDescriptorProto(name=M.FILES[r],package='PbLocal' if r.startswith(('Pbl','Enuml')) else 'KKSG',syntax='proto3')
        fd.options.optimize_for=D.FileOptions.LITE_RUNTIME
        n=max(info['msgs'].keys())+1 if info['msgs'] else 0
        spec=list(info['spec'])
        slots=[]
        for i in range(n):
            if i in info['msgs']: slots.append(info['msgs'][i])
            elif spec: slots.append(('spec',spec.pop(0)))
            else: slots.append(('gap',i))
        slots+= [('spec',s) for s in spec]
        clr=[]
        for kind,x in slots:
            if kind=='cs':
                d,props=msg_from_cs(x); clr.append((x.ns+'.'+x.name,props))
            elif kind=='spec':
                nm=x.split('.',1)[1]; fields=SPEC.get('msgs',{}).get(x,[])
                d=msg_from_spec(nm,fields); clr.append((('TALNEVEX' if x.startswith('KKSG') else 'PbLocal')+'.'+nm,[gencs.pascal(f[0]) for f in fields]))
            else:
                d=D.DescriptorProto(name='Unused%d'%x); clr.append(None)
            fd.message_type.append(d)
        for en in info['enums']:
            fd.enum_type.append(enum_from_spec(en,ENUM_SPEC[en]) if en in ENUM_SPEC else enum_from_cs(en))
        out[r]=(fd,slots,clr)
    return out
if __name__=='__main__':
    out=build()
    for r,(fd,slots,clr) in out.items(): print(r,len(fd.message_type),len(fd.enum_type),sum(1 for s in slots if s[0]=='gap'),'gaps',sum(1 for s in slots if s[0]=='spec'),'spec')
