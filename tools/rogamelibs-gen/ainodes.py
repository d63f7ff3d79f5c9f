# Writes the missing AI node wrappers of 002_ZalnoRel/src/ROGameLibs (SWIG form of AIRandomInt.cs) from the
# members that 005's behaviour-tree tasks set on them, and their entry points in stubs/rogamelibs/AINodes.Members.cs.
import re, os, sys, glob
R = sys.argv[1]
RO = R + '/002_ZalnoRel/src/ROGameLibs'
names = set(re.findall(r"'(AI\w+)' does not exist in the namespace 'ROGameLibs'", open('/work/tools/round1.txt').read()))
helper = open(RO + '/rogamelibsSwigObjectHelper.cs').read()
for n in re.findall(r'\b(AI\w+)\.ClearPool\(\)', helper): names.add(n)
mine = set(re.findall(r'Wraps the native (AI\w+) node', ''.join(open(x).read() for x in glob.glob(RO + '/AI*.cs'))))
declared = set(re.findall(r'(?:class|enum|struct) (AI\w+)', ''.join(open(x).read() for x in glob.glob(RO + '/*.cs')))) - mine
names = {n for n in names if n not in declared and n not in ('AITreeManager',)}
SH = {'SharedInt':'int','SharedFloat':'float','SharedBool':'bool','SharedString':'string','SharedLong':'long',
      'SharedLongList':'LongVector','SharedIntList':'IntVector','SharedStringList':'StringVector'}
args = {n: {} for n in names}; enums = {n: {} for n in names}
for f in glob.glob(R + '/005_ZalnoRel/src/BehaviorDesigner/Runtime/Custom/*.cs'):
    for t in re.split(r'\n\s*public class ', open(f).read()):
      m = re.search(r'ROGameLibs\.(AI\w+)\.NodeArgs', t) or re.search(r'new ROGameLibs\.(AI\w+)\(', t)
      if not m or m.group(1) not in names: continue
      n = m.group(1)
      fields = {fn: ft for ft, fn in re.findall(r'public\s+([\w.<>]+)\s+(\w+)\s*(?:=[^;]*)?;', t)}
      for en, mem in re.findall(r'ROGameLibs\.' + n + r'\.(\w+)(?:\.(\w+))?', t):
          if en == 'NodeArgs': continue
          enums[n].setdefault(en, [])
          if mem and mem not in enums[n][en]: enums[n][en].append(mem)
      av = re.search(r'ROGameLibs\.' + n + r'\.NodeArgs\s+(\w+)\s*[;=]', t)
      av = av.group(1) if av else 'args'
      for mem, ex in re.findall(r'\b' + av + r'\.(\w+)\s*=\s*([^;]+);', t):
          ex = ex.strip(); ex2 = re.sub(r'\bthis\.', '', ex)
          if mem.endswith('_NAME'): ty = 'string'
          elif re.match(r'\((int|float|bool|long|uint|string)\)', ex2): ty = re.match(r'\((\w+)\)', ex2).group(1)
          else:
              mm = re.match(r'(\w+)\.swigValue$', ex2)
              if mm: ft = fields.get(mm.group(1), '').split('.')[-1]; ty = SH.get(ft, 'Vector3' if ft == 'SharedVector3' else None)
              elif re.match(r'\w+$', ex2): ty = fields.get(ex2)
              else: ty = None
              if ty and ty.startswith('ROGameLibs.'): ty = ty[len('ROGameLibs.'):]
              if ty and ty.startswith(n + '.'): ty = ty[len(n) + 1:]
          if ty is None: print('?', n, mem, ex); ty = 'int'
          args[n].setdefault(mem, ty)

tmpl = open(RO + '/AIRandomInt.cs').read()
head = tmpl[:tmpl.index('  /// <summary>\n  /// Integer arguments block')]
mid_start = tmpl.index('    public int min {'); mid_end = tmpl.index('    /// <summary>\n    /// A block made with this constructor')
nodeargs = tmpl[tmpl.index('  /// <summary>\n  /// Integer arguments block'):mid_start]
tail = tmpl[tmpl.index('  public AIRandomInt() :'):]
tail_args = tmpl[mid_end:tmpl.index('  public static string node_comment_')]
pinv = ['  public static void AINodeBase_SetShareData(H a, H b) { S(a, "shared_data", b.Handle); }']
def prop(n, mem, ty):
    if ty == 'Vector3':  # held by value natively: the getter is a view of it, as in AIDistanceTo.cs
        pinv.append(f'  public static P {n}_NodeArgs_{mem}_get(H a) {{ return GV(a, "{mem}", "Vector3"); }}')
        pinv.append(f'  public static void {n}_NodeArgs_{mem}_set(H a, H b) {{ SV(a, "{mem}", b); }}')
        return (f'    public Vector3 {mem} {{\n      set {{\n        rogamelibsPINVOKE.{n}_NodeArgs_{mem}_set(swigCPtr, Vector3.getCPtr(value));\n      }} \n'
                f'      get {{\n        IntPtr cPtr = rogamelibsPINVOKE.{n}_NodeArgs_{mem}_get(swigCPtr);\n'
                f'        Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);\n        return ret;\n      }} \n    }}\n\n')
    s = f'    public {ty} {mem} {{\n      set {{\n        rogamelibsPINVOKE.{n}_NodeArgs_{mem}_set(swigCPtr, value);\n'
    if ty == 'string': s += '        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();\n'
    s += f'      }} \n      get {{\n        {ty} ret = rogamelibsPINVOKE.{n}_NodeArgs_{mem}_get(swigCPtr);\n'
    if ty == 'string': s += '        if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();\n'
    s += '        return ret;\n      } \n    }\n\n'
    pt = n + '.' + ty if ty in enums[n] else ty
    pinv.append(f'  public static {pt} {n}_NodeArgs_{mem}_get(H a) {{ return G<{pt}>(a, "{mem}"); }}')
    pinv.append(f'  public static void {n}_NodeArgs_{mem}_set(H a, {pt} b) {{ S(a, "{mem}", b); }}')
    return s
for n in sorted(names):
    out = head.replace('AIRandomInt', n).replace('/// Wraps a native random-integer action node; pooling and disposal follow the same rules as the\n/// float variant.', f'/// Wraps the native {n} node.')
    for en, mems in enums[n].items():
        out += f'  public enum {en} {{\n' + ''.join(f'    {m}{" = 0" if i == 0 else ""},\n' for i, m in enumerate(mems)) + '  }\n\n'
    out += nodeargs.replace('AIRandomInt', n).replace('public T ConvertTo<T>(bool cMemoryOwn) {', 'public T ConvertTo<T>(bool cMemoryOwn = false) {').replace('Integer arguments block; min, max and store_result are ints stored natively.', 'Arguments block; each field is stored natively.')
    for mem, ty in args[n].items(): out += prop(n, mem, ty)
    out += tail_args.replace('AIRandomInt', n)
    out += tail.replace('AIRandomInt', n)
    open(f'{RO}/{n}.cs', 'w').write(out)
    pinv += [f'  public static P {n}_Clone(H a) {{ return Copy(a, null); }}', f'  public static bool {n}_CopyFrom(H a, H b) {{ return CopyFields(a, b); }}',
             f'  public static void {n}_ReadArgsFromXml(H a, H b, H c) {{ }}', f'  public static P {n}_SWIGUpcast(P a) {{ return a; }}',
             f'  public static bool {n}_SetNodeArgs(H a, H b) {{ S(a, "node_args", b.Handle); return true; }}',
             f'  public static bool {n}_Update(H a, H b) {{ return default(bool); }}',
             f'  public static void delete_{n}(H a) {{ Free(a); }}', f'  public static void delete_{n}_NodeArgs(H a) {{ Free(a); }}',
             f'  public static P new_{n}() {{ return Alloc("{n}"); }}', f'  public static P new_{n}_NodeArgs() {{ return Alloc("{n}_NodeArgs"); }}']
print(len(names), 'nodes')
hdr = '// Stand-in entry points of the native AI node wrappers written by ainodes.py (see rogamelibsPINVOKE.Members.cs).\nusing H = System.Runtime.InteropServices.HandleRef;\nusing P = System.IntPtr;\n\nnamespace ROGameLibs {\n\npartial class rogamelibsPINVOKE {\n'
have = set(re.findall(r' (\w+)\(', open(R + '/stubs/rogamelibs/rogamelibsPINVOKE.Members.cs').read()))
pinv = [l for l in pinv if re.search(r' (\w+)\(', l).group(1) not in have]
open(R + '/stubs/rogamelibs/AINodes.Members.cs', 'w').write(hdr + '\n'.join(pinv) + '\n}\n\n}\n')
