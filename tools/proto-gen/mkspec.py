import re,glob,json,sys,collections
sys.path.insert(0,'/work/tools/proto-gen')
import missing as M
ROOT=M.ROOT
spec={'enums':{},'msgs':{},'activity_enums':[]}
allcs=[f for f in glob.glob(ROOT+'/0*/src/**/*.cs',recursive=True) if '/Generated/' not in f]
text='\n'.join(open(f,encoding='utf-8-sig',errors='replace').read() for f in allcs)
need=[n for n in M.need if re.match(r'^[\w.]+$',n)]
enum_like={'KKSG.ErrorCode':r'Err[A-Z]\w*','KKSG.KickType':r'Kick[A-Z]\w*'}
for n,pat in enum_like.items():
    short=n.split('.')[1]
    vals=[]
    for v in re.findall(r'\b%s\.(%s)\b'%(short,pat),text):
        if v not in vals: vals.append(v)
    first=[v for v in vals if v in ('ErrSuccess','KickNormal')]
    spec['enums'][n]=first+[v for v in vals if v not in first]
# PbLocal mirrors
xml=open(ROOT+'/005_ZalnoRel/src/PbLocal/Xml/SceneEntityData.cs',encoding='utf-8-sig').read()
CS2PT={'int':'int32','uint':'uint32','long':'int64','ulong':'uint64','float':'float','double':'double','bool':'bool','string':'string'}
for n in need:
    if not n.startswith('PbLocal.') or M.__dict__.get('enum_names') and n in M.enum_names: continue
    short=n.split('.')[1]
    m=re.search(r'public class %s\s*\{(.*?)\n    \}'%short,xml,re.S)
    if not m: print('no mirror',n); continue
    fields=[]
    for t,fn in re.findall(r'public\s+([\w<>.]+)\s+(\w+)\s*;',m.group(1)):
        rep=False
        mm=re.match(r'List<(.+)>',t)
        if mm: rep=True; t=mm.group(1)
        fields.append((fn,CS2PT.get(t,'PbLocal.'+t),rep))
    spec['msgs'][n]=fields
spec['extra_enums']=[]
todo=[n for n in spec['msgs']]
while todo:
    n=todo.pop()
    for fn,ft,rep in spec['msgs'][n]:
        if '.' not in ft or ft in M.declared or ft in need or ft in spec['msgs'] or ft in spec['extra_enums']: continue
        if ft in M.enum_names: spec['extra_enums'].append(ft); continue
        short=ft.split('.')[1]
        m=re.search(r'public class %s\s*\{(.*?)\n    \}'%short,xml,re.S)
        if not m: print('no mirror',ft); continue
        fields=[]
        for t,f2 in re.findall(r'public\s+([\w<>.]+)\s+(\w+)\s*;',m.group(1)):
            rep2=False
            mm=re.match(r'List<(.+)>',t)
            if mm: rep2=True; t=mm.group(1)
            fields.append((f2,CS2PT.get(t,'PbLocal.'+t),rep2))
        spec['msgs'][ft]=fields; todo.append(ft)
for n in need:
    if n.startswith('KKSG.') and n not in spec['enums'] and n not in M.enum_names: spec['msgs'].setdefault(n,[])
for n in open('/work/tools/proto-gen/callers.txt').read().split():
    if 'KKSG.'+n not in M.declared: spec['msgs'].setdefault('KKSG.'+n,[])
for k,v in json.load(open('/work/tools/proto-gen/manual.json')).items(): spec['msgs'][k]=[tuple(x) for x in v]
json.dump(spec,open('/work/tools/proto-gen/spec.json','w'),indent=1)
print({k:len(v) for k,v in spec.items()}, spec['enums']['KKSG.KickType'], len(spec['enums']['KKSG.ErrorCode']))
for k,v in spec['msgs'].items():
    if k.startswith('PbLocal'): print(k,v)
