import re,sys,base64,glob,os
from google.protobuf import descriptor_pb2
ROOT='/work/wt/proto'
FILES=[f for d in ['002_ZalnoRel/src/TALNEVEX','002_ZalnoRel/src/PbLocal','005_ZalnoRel/src/PbLocal'] for f in glob.glob(ROOT+'/'+d+'/**/*.cs',recursive=True) if '/Generated/' not in f]
def descriptors():
    out=[]
    for f in FILES:
        t=open(f,encoding='utf-8-sig').read()
        for m in re.finditer(r'FromBase64String\(\s*(?:string\.Concat\((.*?)\)\)|("[^"]*")\));',t,re.S):
            s=''.join(re.findall(r'"([^"]*)"',m.group(1) or m.group(2)))
            cls=re.findall(r'class (\w+Reflection)',t[:m.start()])
            try:
                fd=descriptor_pb2.FileDescriptorProto.FromString(base64.b64decode(s))
            except Exception as e:
                print('BAD',f,e); continue
            out.append((f.replace(ROOT+'/',''),cls[-1] if cls else None,fd))
    return out
if __name__=='__main__':
    for f,cls,fd in descriptors():
        print(f,cls,fd.name,fd.package,list(fd.dependency),'msgs',len(fd.message_type),'enums',len(fd.enum_type))
