import re,glob,os,collections
ROOT='/work/wt/proto'
DIRS=['002_ZalnoRel/src/TALNEVEX','002_ZalnoRel/src/PbLocal','005_ZalnoRel/src/PbLocal']
def strip(t):
    # blank out comments and strings (keep length)
    out=[];i=0;n=len(t)
    while i<n:
        c=t[i]
        if t.startswith('//',i):
            j=t.find('\n',i); j=n if j<0 else j; out.append(' '*(j-i)); i=j
        elif t.startswith('/*',i):
            j=t.find('*/',i+2); j=n if j<0 else j+2; out.append(re.sub(r'[^\n]',' ',t[i:j])); i=j
        elif c=='@' and i+1<n and t[i+1]=='"':
            j=i+2
            while j<n:
                if t[j]=='"':
                    if j+1<n and t[j+1]=='"': j+=2; continue
                    break
                j+=1
            out.append('"'+'_'*(j-i-1)+'"'); i=j+1
        elif c=='"':
            j=i+1
            while j<n and t[j]!='"':
                if t[j]=='\\': j+=1
                j+=1
            out.append('"'+t[i+1:j].replace('{','_').replace('}','_')+'"'); i=j+1
        elif c=="'":
            j=i+1
            while j<n and t[j]!="'":
                if t[j]=='\\': j+=1
                j+=1
            out.append("'"+'_'*(j-i-1)+"'"); i=j+1
        else: out.append(c); i+=1
    return ''.join(out)
def match(t,i):
    d=0
    for j in range(i,len(t)):
        if t[j]=='{': d+=1
        elif t[j]=='}':
            d-=1
            if d==0: return j
    return len(t)
class Msg:
    def __init__(s,ns,name): s.ns=ns;s.name=name;s.files=[];s.desc=None;s.fields={};s.props={};s.reads={};s.codecs={};s.imsg=False;s.partial=False;s.origname={};s.haswrite=False;s.members=set()
TYPEDECL=re.compile(r'(?:public|internal)\s+(?:sealed\s+|static\s+|partial\s+)*(class|enum|struct)\s+(\w+)([^{;]*)\{')
def scan(path):
    raw=open(path,encoding='utf-8-sig',errors='replace').read()
    t=strip(raw)
    res=[]
    for nm in re.finditer(r'namespace\s+([\w.]+)\s*\{',t):
        ns=nm.group(1); b=nm.end()-1; e=match(t,b)
        i=b+1
        while True:
            m=TYPEDECL.search(t,i,e)
            if not m: break
            end=match(t,m.end()-1)
            res.append((ns,m.group(1),m.group(2),m.group(3),t[m.end():end],raw[m.end():end],m.group(0)))
            i=end+1
    return res
LEFTOUT=set(l.strip() for l in open('/work/tools/proto-gen/leftout.txt') if l.strip())
def parse_enum(raw):
    raw=re.sub(r'//[^\n]*','',raw); raw=re.sub(r'/\*.*?\*/','',raw,flags=re.S)
    out=[];nxt=0
    for part in raw.split(','):
        orig=re.search(r'OriginalName(?:Attribute)?\("([^"]*)"',part)
        p=re.sub(r'\[[^\]]*\]','',part).strip()
        m=re.match(r'(\w+)\s*(?:=\s*(.+))?$',p,re.S)
        if not m: continue
        if m.group(2) is not None:
            try: nxt=int(eval(m.group(2).strip().replace('L','').replace('U','')))
            except Exception: continue
        out.append((orig.group(1) if orig else '',m.group(1),str(nxt))); nxt+=1
    return out
def parse():
    msgs={}; enums={}; others=collections.defaultdict(list)
    for d in DIRS:
        for f in sorted(x for x in glob.glob(ROOT+'/'+d+'/**/*.cs',recursive=True) if '/Generated/' not in x):
            rel=f[len(ROOT)+1:]
            for ns,kind,name,bases,body,rawbody,head in scan(f):
                key=ns+'.'+name
                if kind=='enum':
                    vals=parse_enum(rawbody)
                    enums.setdefault(key,[]).append((rel,vals)); continue
                if kind!='class': continue
                if 'IMessage' not in bases and 'Descriptor' not in body and 'FieldNumber' not in body:
                    others[key].append(rel); continue
                m=msgs.get(key) or Msg(ns,name); msgs[key]=m
                if rel in LEFTOUT: continue
                m.files.append(rel); m.haswrite|=('void WriteTo(' in body)
                m.members|=set(re.findall(r'(\w+)\s*\{\s*get',body))|set(re.findall(r'const int (\w+FieldNumber)',body)); m.imsg|=('IMessage' in bases); m.partial|=('partial' in head)
                dm=re.search(r'([\w.:]+Reflection)\.Descriptor\.MessageTypes\[(\d+)\]',body)
                if dm: m.desc=(re.split(r"[.:]",dm.group(1))[-1],int(dm.group(2)))
                for fm in re.finditer(r'public\s+const\s+int\s+(\w+)FieldNumber\s*=\s*(\d+)',body): m.fields[fm.group(1)]=int(fm.group(2))
                for on in re.finditer(r'Field number for the "(\w+)" field',rawbody): pass
                for pm in re.finditer(r'public\s+([\w.:<>, ]+?)\s+(\w+)\s*\{\s*get',body):
                    m.props.setdefault(pm.group(2),pm.group(1).strip())
                for rm in re.finditer(r'(\w+)\s*=\s*input\.Read(\w+)\(',body): m.reads.setdefault(rm.group(1),rm.group(2))
                for rm in re.finditer(r'input\.ReadMessage\((\w+)\)',body): m.reads.setdefault(rm.group(1),'Message')
                for cm in re.finditer(r'_repeated_(\w+)_codec\s*=\s*pb::FieldCodec\.For(\w+)\((\d+)',body): m.codecs[cm.group(1)]=(cm.group(2),int(cm.group(3)))
                for cm in re.finditer(r'Field number for the "(\w+)" field.*?\n[^\n]*const int (\w+)FieldNumber',rawbody,re.S): m.origname[cm.group(2)]=cm.group(1)
    return msgs,enums,others
if __name__=='__main__':
    msgs,enums,others=parse()
    print(len(msgs),'msgs',len(enums),'enums',len(others),'other classes')
    print(sum(1 for m in msgs.values() if m.desc is None),'without desc')
    print(sum(1 for m in msgs.values() if len(m.files)>1),'multi-file')
    print([k for k,m in msgs.items() if m.desc is None][:40])
