import sys,re,os,collections
sys.path.insert(0,'/work/tools/proto-gen')
from dump import descriptors, ROOT
from csparse import parse
from google.protobuf import descriptor_pb2 as D
F=D.FieldDescriptorProto
msgs,enums,others=parse()
ds=descriptors()
byrefl={cls:(p,fd) for p,cls,fd in ds}
PKG={'TALNEVEX':'KKSG','PbLocal':'PbLocal'}
FILES={'EnumcUnclassifiedReflection':'enumc_unclassified.proto','PbcUnclassifiedReflection':'pbc_unclassified.proto',
 'EnumcActivityReflection':'enumc_activity.proto','PblCommonReflection':'pbl_common.proto','EnumlSceneReflection':'enuml_scene.proto',
 'PblCTriggerTimingReflection':'pbl_c_trigger_timing.proto','PblSTriggerTimingReflection':'pbl_s_trigger_timing.proto',
 'PbcBattleReflection':'pbc_battle.proto','PbcGuildDinnerReflection':'pbc_guild_dinner.proto','PbcPushMessageReflection':'pbc_push_message.proto',
 'PbcStickerReflection':'pbc_sticker.proto','PbcTitleReflection':'pbc_title.proto','PbcWeatherReflection':'pbc_weather.proto'}
declared={}  # full proto name -> file
for p,cls,fd in ds:
    for m in fd.message_type: declared['%s.%s'%(fd.package,m.name)]=fd.name
    for e in fd.enum_type: declared['%s.%s'%(fd.package,e.name)]=fd.name
placed=collections.defaultdict(dict)  # refl -> index -> Msg
for k,m in msgs.items():
    if m.desc and m.desc[0] in FILES: placed[m.desc[0]][m.desc[1]]=m
for r in placed:
    for i,m in placed[r].items(): declared['%s.%s'%(PKG[m.ns],m.name)]=FILES[r]
# referenced names
refs=collections.defaultdict(set)  # full name -> set of (file, kind)
for p,cls,fd in ds:
    for m in fd.message_type:
        for f in m.field:
            if f.type_name: refs[f.type_name.lstrip('.')].add((fd.name,'enum' if f.type==F.TYPE_ENUM else 'msg'))
def cs2proto(ns,t):
    t=t.replace('global::','')
    if '.' in t: a,b=t.rsplit('.',1); return PKG.get(a,a)+'.'+b
    return PKG[ns]+'.'+t
SCAL={'int':'int32','uint':'uint32','long':'int64','ulong':'uint64','float':'float','double':'double','bool':'bool','string':'string','pb::ByteString':'bytes','ByteString':'bytes'}
enum_names=set(PKG.get(k.rsplit('.',1)[0],'?')+'.'+k.rsplit('.',1)[1] for k in enums)
def cs_fields(m):
    out=[]
    for P,num in sorted(m.fields.items(),key=lambda x:x[1]):
        T=m.props.get(P)
        if T is None: continue
        rep=False
        mm=re.match(r'(?:global::)?(?:pbc::|Google\.Protobuf\.Collections\.)?RepeatedField<(.+)>$',T)
        if mm: rep=True; T=mm.group(1).strip()
        out.append((P,num,T,rep))
    return out
for r in placed:
    fname=FILES[r]
    for i,m in placed[r].items():
        for P,num,T,rep in cs_fields(m):
            if T in SCAL: continue
            refs[cs2proto(m.ns,T)].add((fname,'?'))
need={n:v for n,v in refs.items() if n not in declared}
if __name__=='__main__':
  for n in sorted(need):
    kinds=set(k for f,k in need[n]); files=sorted(set(f for f,k in need[n]))
    print(n, 'CSenum' if n in enum_names else ('CSmsg' if n.replace('KKSG','TALNEVEX') in msgs else '-'), kinds, files[:4])
def m_orig(m,P):
    if P in m.origname: return m.origname[P]
    return re.sub(r'(?<=[a-z0-9])([A-Z])',r'_\1',P).lower()
