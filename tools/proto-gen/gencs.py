# Emits old-style (pre IBufferMessage) protoc C# message classes from DescriptorProto.
import re
from google.protobuf import descriptor_pb2 as D
F=D.FieldDescriptorProto
NSMAP={'KKSG':'TALNEVEX','PbLocal':'PbLocal'}
def clr_full(type_name):
    p=type_name.lstrip('.').split('.')
    return 'global::'+NSMAP.get(p[0],p[0])+'.'+'.'.join(p[1:])
SC={F.TYPE_INT32:('int','Int32',0,'0'),F.TYPE_INT64:('long','Int64',0,'0L'),F.TYPE_UINT32:('uint','UInt32',0,'0'),
    F.TYPE_UINT64:('ulong','UInt64',0,'0UL'),F.TYPE_SINT32:('int','SInt32',0,'0'),F.TYPE_SINT64:('long','SInt64',0,'0L'),
    F.TYPE_FIXED32:('uint','Fixed32',5,'0'),F.TYPE_FIXED64:('ulong','Fixed64',1,'0UL'),F.TYPE_SFIXED32:('int','SFixed32',5,'0'),
    F.TYPE_SFIXED64:('long','SFixed64',1,'0L'),F.TYPE_BOOL:('bool','Bool',0,'false'),F.TYPE_FLOAT:('float','Float',5,'0F'),
    F.TYPE_DOUBLE:('double','Double',1,'0D'),F.TYPE_STRING:('string','String',2,'""'),F.TYPE_BYTES:('pb::ByteString','Bytes',2,'pb::ByteString.Empty')}
def varint_len(v):
    n=1
    while v>=0x80: v>>=7; n+=1
    return n
def varint_bytes(v):
    out=[]
    while True:
        b=v&0x7f; v>>=7
        if v: out.append(b|0x80)
        else: out.append(b); return out
def pascal(name):
    r=[];up=True
    for ch in name:
        if ch=='_': up=True; continue
        r.append(ch.upper() if up else ch); up=ch.isdigit()
    s=''.join(r)
    return s
def lower_first(s): return s[0].lower()+s[1:] if s else s
def fieldinfo(f):
    rep=f.label==F.LABEL_REPEATED
    if f.type==F.TYPE_MESSAGE: t=clr_full(f.type_name); wt=2; meth='Message'; dflt='null'
    elif f.type==F.TYPE_ENUM: t=clr_full(f.type_name); wt=0; meth='Enum'; dflt='('+t+') 0'
    else: t,meth,wt,dflt=SC[f.type]
    packed = rep and f.type not in (F.TYPE_MESSAGE,F.TYPE_STRING,F.TYPE_BYTES) and not (f.options.HasField('packed') and not f.options.packed)
    tag=(f.number<<3)|(2 if packed else wt)
    return rep,t,meth,wt,dflt,tag,packed
def codec(f,t,meth,tag):
    if meth=='Message': return 'pb::FieldCodec.ForMessage(%d, %s.Parser)'%(tag,t)
    if meth=='Enum': return 'pb::FieldCodec.ForEnum(%d, x => (int) x, x => (%s) x)'%(tag,t)
    return 'pb::FieldCodec.For%s(%d)'%(meth,tag)
def emit(m,ns,refl,index,props=None,indent='  ',rest=None):
    n=m.name; L=[]; a=L.append
    fields=list(m.field)
    if props is None or len(props)!=len(fields): props=[pascal(f.name) if pascal(f.name)!=n else pascal(f.name)+'_' for f in fields]
    a('public sealed partial class %s : pb::IMessage<%s> {'%(n,n))
    a('  private static readonly pb::MessageParser<%s> _parser = new pb::MessageParser<%s>(() => new %s());'%(n,n,n))
    if rest is None:
      a('  public static pb::MessageParser<%s> Parser { get { return _parser; } }'%n)
      a('  public static pbr::MessageDescriptor Descriptor {')
      a('    get { return global::%s.%s.Descriptor.MessageTypes[%d]; }'%(ns,refl,index))
      a('  }')
      a('  pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }')
    a('  public %s() { }'%n)
    info=[]
    for f,p in zip(fields,props):
        rep,t,meth,wt,dflt,tag,packed=fieldinfo(f)
        v=lower_first(p)+'_'
        if v in ('base_','this_'): pass
        info.append((f,p,v,rep,t,meth,wt,dflt,tag,packed))
    a('  public %s(%s other) : this() {'%(n,n))
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    %s = other.%s.Clone();'%(v,v))
        elif meth=='Message': a('    %s = other.%s != null ? other.%s.Clone() : null;'%(v,v,v))
        else: a('    %s = other.%s;'%(v,v))
    a('  }')
    a('  public %s Clone() { return new %s(this); }'%(n,n))
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rest is None or p+'FieldNumber' not in rest: a('  public const int %sFieldNumber = %d;'%(p,f.number))
        if rep:
            a('  private static readonly pb::FieldCodec<%s> _repeated_%s_codec = %s;'%(t,v[:-1],codec(f,t,meth,tag)))
            a('  private readonly pbc::RepeatedField<%s> %s = new pbc::RepeatedField<%s>();'%(t,v,t))
            if rest is None or p not in rest: a('  public pbc::RepeatedField<%s> %s { get { return %s; } }'%(t,p,v))
        else:
            a('  private %s %s%s;'%(t,v,'' if meth=='Message' or dflt in ('0','0L','0UL','false','0F','0D') else ' = '+dflt))
            setter='pb::ProtoPreconditions.CheckNotNull(value, "value")' if meth in ('String','Bytes') else 'value'
            if rest is None or p not in rest: a('  public %s %s { get { return %s; } set { %s = %s; } }'%(t,p,v,v,setter))
    a('  public override bool Equals(object other) { return Equals(other as %s); }'%n)
    a('  public bool Equals(%s other) {'%n)
    a('    if (ReferenceEquals(other, null)) return false;')
    a('    if (ReferenceEquals(other, this)) return true;')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    if (!%s.Equals(other.%s)) return false;'%(v,v))
        elif meth=='Message': a('    if (!object.Equals(%s, other.%s)) return false;'%(p,p))
        elif meth=='Float': a('    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(%s, other.%s)) return false;'%(p,p))
        elif meth=='Double': a('    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(%s, other.%s)) return false;'%(p,p))
        else: a('    if (%s != other.%s) return false;'%(p,p))
    a('    return true;')
    a('  }')
    def nz(p,meth,dflt):
        if meth=='Message': return '%s_ != null'%lower_first(p) if False else None
        if meth in ('String','Bytes'): return '%s.Length != 0'%p
        if meth=='Enum': return '%s != 0'%p
        return '%s != %s'%(p,dflt)
    a('  public override int GetHashCode() {')
    a('    int hash = 1;')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    hash ^= %s.GetHashCode();'%v)
        elif meth=='Message': a('    if (%s != null) hash ^= %s.GetHashCode();'%(v,p))
        elif meth=='Float': a('    if (%s != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(%s);'%(p,p))
        elif meth=='Double': a('    if (%s != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(%s);'%(p,p))
        else: a('    if (%s) hash ^= %s.GetHashCode();'%(nz(p,meth,dflt),p))
    a('    return hash;')
    a('  }')
    a('  public override string ToString() { return pb::JsonFormatter.ToDiagnosticString(this); }')
    a('  public void WriteTo(pb::CodedOutputStream output) {')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    %s.WriteTo(output, _repeated_%s_codec);'%(v,v[:-1])); continue
        cond='%s != null'%v if meth=='Message' else nz(p,meth,dflt)
        val='(int) %s'%p if meth=='Enum' else p
        a('    if (%s) { output.WriteRawTag(%s); output.Write%s(%s); }'%(cond,', '.join(str(b) for b in varint_bytes(tag)),meth,val))
    a('  }')
    a('  public int CalculateSize() {')
    a('    int size = 0;')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    size += %s.CalculateSize(_repeated_%s_codec);'%(v,v[:-1])); continue
        cond='%s != null'%v if meth=='Message' else nz(p,meth,dflt)
        tl=varint_len(tag)
        if meth in ('Float','Fixed32','SFixed32'): a('    if (%s) size += %d + 4;'%(cond,tl))
        elif meth in ('Double','Fixed64','SFixed64'): a('    if (%s) size += %d + 8;'%(cond,tl))
        elif meth=='Bool': a('    if (%s) size += %d + 1;'%(cond,tl))
        elif meth=='Enum': a('    if (%s) size += %d + pb::CodedOutputStream.ComputeEnumSize((int) %s);'%(cond,tl,p))
        else: a('    if (%s) size += %d + pb::CodedOutputStream.Compute%sSize(%s);'%(cond,tl,meth,p))
    a('    return size;')
    a('  }')
    a('  public void MergeFrom(%s other) {'%n)
    a('    if (other == null) return;')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep: a('    %s.Add(other.%s);'%(v,v))
        elif meth=='Message':
            a('    if (other.%s != null) {'%v)
            a('      if (%s == null) %s = new %s();'%(v,v,t))
            a('      %s.MergeFrom(other.%s);'%(p,p))
            a('    }')
        else: a('    if (other.%s) %s = other.%s;'%(nz(p,meth,dflt),p,p))
    a('  }')
    a('  public void MergeFrom(pb::CodedInputStream input) {')
    a('    uint tag;')
    a('    while ((tag = input.ReadTag()) != 0) {')
    a('      switch(tag) {')
    a('        default: input.SkipLastField(); break;')
    for f,p,v,rep,t,meth,wt,dflt,tag,packed in info:
        if rep:
            tags=[tag]
            if packed: tags=[(f.number<<3)|wt,tag]
            a('        %s { %s.AddEntriesFrom(input, _repeated_%s_codec); break; }'%(' '.join('case %d:'%x for x in tags),v,v[:-1]))
        elif meth=='Message':
            a('        case %d: { if (%s == null) %s = new %s(); input.ReadMessage(%s); break; }'%(tag,v,v,t,v))
        elif meth=='Enum':
            a('        case %d: { %s = (%s) input.ReadEnum(); break; }'%(tag,v,t))
        else: a('        case %d: { %s = input.Read%s(); break; }'%(tag,p,meth))
    a('      }')
    a('    }')
    a('  }')
    a('}')
    return '\n'.join(indent+l for l in L)
def emit_enum(e,indent='  '):
    L=['public enum %s {'%e.name]
    for v in e.value: L.append('  [pbr::OriginalName("%s")] %s = %d,'%(v.name,enum_value_name(e.name,v.name),v.number))
    L.append('}')
    return '\n'.join(indent+l for l in L)
def enum_value_name(ename,vname):
    pre=ename.replace('_','').lower(); s=vname; i=j=0
    while i<len(s) and j<len(pre):
        if s[i]=='_': i+=1; continue
        if s[i].lower()!=pre[j]: break
        i+=1; j+=1
    r=s
    if j==len(pre):
        while i<len(s) and s[i]=='_': i+=1
        if i<len(s): r=s[i:]
    out=[];prev='_'
    for c in r:
        if not c.isalnum(): prev=c; continue
        if not prev.isalnum() or prev.isdigit(): out.append(c.upper())
        elif prev.islower(): out.append(c)
        else: out.append(c.lower())
        prev=c
    out=''.join(out)
    if out and out[0].isdigit(): out='_'+out
    return out
HEAD='''// Generated by the protocol buffer compiler.  DO NOT EDIT!
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace %s {

'''
TAIL='''
}

#endregion Designer generated code
'''
