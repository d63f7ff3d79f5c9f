import sys,re,os,collections,base64
sys.path.insert(0,'/work/tools/proto-gen')
from dump import descriptors, ROOT
from csparse import parse
import gencs
msgs,enums,others=parse()
ds=descriptors()
NSMAP=gencs.NSMAP
def clrinfo(path):
    t=open(ROOT+'/'+path,encoding='utf-8-sig').read()
    out={}
    for m in re.finditer(r'GeneratedClrTypeInfo\(typeof\(([\w.:]+)\),\s*[\w.:]+\.Parser,\s*(?:new\s*(?:string)?\[\]\s*\{([^}]*)\}|null)',t):
        name=re.split(r'[.:]',m.group(1))[-1]
        out[name]=re.findall(r'"(\w+)"',m.group(2) or '')
    return out
have=set(k for k in msgs)
LEFTOUT=set(l.strip() for l in open('/work/tools/proto-gen/leftout.txt') if l.strip())
have_enum=set(enums)
outputs=collections.defaultdict(list)
from google.protobuf import descriptor_pb2 as D
FF=D.FieldDescriptorProto
CSMAP={'int':FF.TYPE_INT32,'uint':FF.TYPE_UINT32,'long':FF.TYPE_INT64,'ulong':FF.TYPE_UINT64,'float':FF.TYPE_FLOAT,'double':FF.TYPE_DOUBLE,'bool':FF.TYPE_BOOL,'string':FF.TYPE_STRING}
stats=collections.Counter()
for path,refl,fd in ds:
    ns=NSMAP[fd.package]
    props=clrinfo(path)
    folder=os.path.dirname(path)
    if folder.endswith('/Xml'): folder=os.path.dirname(folder)
    out=folder+'/Generated/'+refl[:-len('Reflection')]+'.cs'
    for i,mt in enumerate(fd.message_type):
        if ns+'.'+mt.name in have:
            cm=msgs[ns+'.'+mt.name]
            if cm.imsg and not cm.haswrite and not any(f in LEFTOUT for f in cm.files):
                mt2=type(mt)(); mt2.CopyFrom(mt)
                pn=props.get(mt.name) or [gencs.pascal(f.name) for f in mt2.field]
                for f,p in zip(mt2.field,pn):
                    T=cm.props.get(p,'')
                    T=re.sub(r'^(?:global::)?(?:pbc::|Google\.Protobuf\.Collections\.)?RepeatedField<(.+)>$',r'\1',T).strip()
                    want=CSMAP.get(T)
                    if want is not None and gencs.SC.get(f.type,(None,))[0]!=T: f.type=want
                outputs[out.replace('.cs','.Rest.cs')].append(gencs.emit(mt2,ns,refl,i,props.get(mt.name),rest=cm.members)); stats['rest']+=1
            continue
        outputs[out].append(gencs.emit(mt,ns,refl,i,props.get(mt.name)))
        stats['msg']+=1
    for e in fd.enum_type:
        if ns+'.'+e.name in have_enum: continue
        outputs[out].append(gencs.emit_enum(e)); stats['enum']+=1
for out,parts in outputs.items():
    os.makedirs(os.path.dirname(ROOT+'/'+out),exist_ok=True)
    ns='PbLocal' if '/PbLocal/' in out else 'TALNEVEX'
    open(ROOT+'/'+out,'w').write(gencs.HEAD%ns+'\n\n'.join(parts)+'\n'+gencs.TAIL)
print(stats,len(outputs),'files')
