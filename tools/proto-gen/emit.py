import sys,os,re,base64,collections
sys.path.insert(0,'/work/tools/proto-gen')
import genfiles as G, missing as M, gencs
ROOT=G.ROOT
out=G.build()
where=dict(M.declared)
for r,(fd,slots,clr) in out.items():
    for d in fd.message_type: where[fd.package+'.'+d.name]=fd.name
    for e in fd.enum_type: where[fd.package+'.'+e.name]=fd.name
byname={v:k for k,v in M.FILES.items()}
for p,cls,fd in M.ds: byname[fd.name]=cls
unres=set()
def ns_of(pkg): return 'TALNEVEX' if pkg=='KKSG' else 'PbLocal'
for r,(fd,slots,clr) in out.items():
    deps=[]
    for d in fd.message_type:
        for f in d.field:
            if f.type_name:
                w=where.get(f.type_name[1:])
                if w is None: unres.add(f.type_name); continue
                if w!=fd.name and w not in deps: deps.append(w)
    fd.dependency.extend(deps)
    ns=ns_of(fd.package)
    data=base64.b64encode(fd.SerializeToString()).decode()
    chunks=[data[i:i+100] for i in range(0,len(data),100)]
    L=[]
    partial_only=r in ('EnumcUnclassifiedReflection','PbcUnclassifiedReflection')
    L.append('  /// <summary>Holder for reflection information generated from %s</summary>'%fd.name)
    L.append('  public static partial class %s {'%r)
    if not partial_only:
        L.append('    private static pbr::FileDescriptor descriptor;')
        L.append('    public static pbr::FileDescriptor Descriptor { get { return descriptor; } }')
    L.append('    static %s() {'%r)
    L.append('      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(')
    L.append(',\n'.join('          "%s"'%c for c in chunks)+'));')
    depcs=', '.join('global::%s.%s.Descriptor'%(ns_of(fd.package) if not byname[d].startswith(('Pbl','Enuml')) else 'PbLocal',byname[d]) for d in deps)
    enums=', '.join('typeof(global::%s.%s)'%(ns,e.name) for e in fd.enum_type)
    L.append('      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,')
    L.append('          new pbr::FileDescriptor[] { %s },'%depcs)
    L.append('          new pbr::GeneratedClrTypeInfo(%s, new pbr::GeneratedClrTypeInfo[] {'%('new[] { %s }'%enums if enums else 'null'))
    items=[]
    for c in clr:
        if c is None: items.append('            null'); continue
        full,props=c
        items.append('            new pbr::GeneratedClrTypeInfo(typeof(global::%s), global::%s.Parser, new string[] { %s }, null, null, null)'%(full,full,', '.join('"%s"'%p for p in props)))
    L.append(',\n'.join(items))
    L.append('          }));')
    L.append('    }')
    L.append('  }')
    body=['\n'.join(L)]
    for i,(kind,x) in enumerate(slots):
        if kind=='spec': body.append(gencs.emit(fd.message_type[i],ns,r,i))
    for e in fd.enum_type:
        full=fd.package+'.'+e.name
        if full in G.ENUM_SPEC: body.append(gencs.emit_enum(e))
    folder='005_ZalnoRel/src/PbLocal' if r=='PblSTriggerTimingReflection' else ('002_ZalnoRel/src/PbLocal' if ns=='PbLocal' else '002_ZalnoRel/src/TALNEVEX')
    path='%s/%s/Generated/%s.cs'%(ROOT,folder,r)
    os.makedirs(os.path.dirname(path),exist_ok=True)
    open(path,'w').write(gencs.HEAD%ns+'\n\n'.join(body)+'\n'+gencs.TAIL)
    print(r,fd.name,deps)
print('unresolved',sorted(unres))
