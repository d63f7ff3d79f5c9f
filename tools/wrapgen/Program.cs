// wrapgen: writes tolua-style XWrap.cs files for the wrap classes that LuaBinderOfZalnoRel registers and no file declares,
// from reflection over the built Game.dll. Usage: dotnet run --project /work/tools/wrapgen -- REPO [LIST]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

static class Program
{
    static readonly Dictionary<Type, string> Alias = new Dictionary<Type, string> {
        {typeof(int),"int"},{typeof(uint),"uint"},{typeof(long),"long"},{typeof(ulong),"ulong"},{typeof(short),"short"},{typeof(ushort),"ushort"},
        {typeof(byte),"byte"},{typeof(sbyte),"sbyte"},{typeof(float),"float"},{typeof(double),"double"},{typeof(decimal),"decimal"},
        {typeof(bool),"bool"},{typeof(char),"char"},{typeof(string),"string"},{typeof(object),"object"},{typeof(void),"void"} };
    static readonly string[] Skip = { "ZalnoRel_MGameWrap", "MoonCommonLib_MSingleton_ZalnoRel_MGameWrap" };

    static int Main(string[] args)
    {
        string repo = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
        string list = args.Length > 1 ? args[1] : "/work/shared/gaps/missing-wraps.txt";
        string bin = Path.Combine(repo, "bin/Debug/net10.0");
        AppDomain.CurrentDomain.AssemblyResolve += (s, e) => {
            string p = Path.Combine(bin, new AssemblyName(e.Name).Name + ".dll");
            if (File.Exists(p)) return Assembly.LoadFrom(p);
            foreach (var root in new[] { Environment.GetEnvironmentVariable("HOME") + "/.nuget/packages", "/opt/nuget/packages" })
            {
                if (!Directory.Exists(root)) continue;
                var f = Directory.EnumerateFiles(root, Path.GetFileName(p), SearchOption.AllDirectories).Where(x => x.Contains("/lib/net")).OrderBy(x => x).LastOrDefault();
                if (f != null) return Assembly.LoadFrom(f);
            }
            return null;
        };
        Assembly game = Assembly.LoadFrom(Path.Combine(bin, "Game.dll"));
        var asms = new List<Assembly> { game, typeof(object).Assembly, typeof(List<>).Assembly, typeof(HashSet<>).Assembly };
        foreach (var an in game.GetReferencedAssemblies()) { try { asms.Add(Assembly.Load(an)); } catch { } }
        var byName = new Dictionary<string, Type>(); var generic = new List<Type>();
        foreach (var a in asms.Distinct())
        {
            Type[] ts; try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(t => t != null).ToArray(); }
            foreach (var t in ts)
            {
                if (!t.IsVisible && !(a == game && !t.IsNested)) continue; // the binder also registers internal classes of the game (MInput)
                if (t.IsGenericTypeDefinition) { if (!t.IsNested) generic.Add(t); continue; }
                byName[Flat(t)] = t;
            }
        }
        foreach (var kv in Alias) byName[kv.Value] = kv.Key;
        string all = Environment.GetEnvironmentVariable("WRAPGEN_ALL"); // self-check: wrap every public type into this folder
        if (all != null)
        {
            foreach (var t in byName.Values.Distinct().Where(x => x.Assembly == game || x.Namespace != null && x.Namespace.StartsWith("UnityEngine")))
                if (!typeof(Delegate).IsAssignableFrom(t) && !t.IsPrimitive && Usable(t)) File.WriteAllText(Path.Combine(all, Flat(t) + "Wrap.cs"), new Gen(t, Flat(t) + "Wrap").Run());
            return 0;
        }
        var declared = new HashSet<string>();
        foreach (var f in Directory.EnumerateFiles(repo, "*.cs", SearchOption.AllDirectories))
        {
            if (f.Contains("/bin/") || f.Contains("/obj/")) continue;
            foreach (Match m in Regex.Matches(File.ReadAllText(f), @"\bclass\s+(\w+Wrap)\b")) declared.Add(m.Groups[1].Value);
        }
        var bound = new HashSet<string>(Regex.Matches(File.ReadAllText(Path.Combine(repo, "002_ZalnoRel/src/LuaBinderOfZalnoRel.cs")), @"(\w+Wrap)\.Register\(L\)").Cast<Match>().Select(m => m.Groups[1].Value));
        var waiting = new List<string>(); int made = 0;
        foreach (var line in File.ReadAllLines(list))
        {
            string w = line.Trim();
            if (w.Length == 0 || w.StartsWith("#") || Skip.Contains(w) || !bound.Contains(w)) continue;
            string file = Path.Combine(repo, "002_ZalnoRel/src", w + ".cs");
            if (declared.Contains(w) && !File.Exists(file)) continue;
            Type t = Resolve(w.Substring(0, w.Length - 4), byName, generic);
            if (t == null) { waiting.Add(w); continue; }
            File.WriteAllText(file, new Gen(t, w).Run());
            made++;
        }
        Console.WriteLine("generated " + made + "; waiting on types not in Game.dll: " + waiting.Count);
        foreach (var w in waiting) Console.WriteLine("  " + w);
        return 0;
    }

    // tolua's flat name: namespace and nesting joined with '_', generic arguments appended.
    public static string Flat(Type t)
    {
        string a; if (Alias.TryGetValue(t, out a)) return a;
        if (t.IsArray) return Flat(t.GetElementType()) + "Array";
        string n = t.IsNested ? Flat(t.DeclaringType) + "_" + Strip(t.Name) : (t.Namespace == null ? "" : t.Namespace.Replace('.', '_') + "_") + Strip(t.Name);
        if (t.IsGenericType && !t.IsGenericTypeDefinition) n += "_" + string.Join("_", t.GetGenericArguments().Select(Flat));
        return n;
    }
    static string Strip(string n) { int i = n.IndexOf('`'); return i < 0 ? n : n.Substring(0, i); }

    static Type Resolve(string name, Dictionary<string, Type> byName, List<Type> generic)
    {
        Type t; if (byName.TryGetValue(name, out t)) return t;
        foreach (var g in generic)
        {
            string p = Flat(g) + "_";
            if (!name.StartsWith(p)) continue;
            var parts = Split(name.Substring(p.Length), g.GetGenericArguments().Length, byName, generic);
            if (parts != null) try { return g.MakeGenericType(parts); } catch { }
        }
        return null;
    }
    static Type[] Split(string s, int n, Dictionary<string, Type> byName, List<Type> generic)
    {
        if (n == 1) { var t = Resolve(s, byName, generic); return t == null ? null : new[] { t }; }
        for (int i = s.IndexOf('_'); i > 0; i = s.IndexOf('_', i + 1))
        {
            var h = Resolve(s.Substring(0, i), byName, generic); if (h == null) continue;
            var r = Split(s.Substring(i + 1), n - 1, byName, generic); if (r != null) return new[] { h }.Concat(r).ToArray();
        }
        return null;
    }

    // C# spelling of a type, fully qualified.
    public static string CS(Type t)
    {
        string a; if (Alias.TryGetValue(t, out a)) return a;
        if (t.IsByRef) return CS(t.GetElementType());
        if (t.IsArray) return CS(t.GetElementType()) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
        if (Nullable.GetUnderlyingType(t) != null) return CS(Nullable.GetUnderlyingType(t)) + "?";
        var ga = t.IsGenericType ? t.GetGenericArguments() : Type.EmptyTypes; int skip = 0;
        string n = (t.Namespace == null ? "" : t.Namespace + ".") + Strip(t.Name);
        if (t.IsNested)
        {
            Type d = t.DeclaringType;
            if (d.IsGenericTypeDefinition) { skip = d.GetGenericArguments().Length; d = d.MakeGenericType(ga.Take(skip).ToArray()); }
            n = CS(d) + "." + Strip(t.Name);
        }
        if (ga.Length > skip) n += "<" + string.Join(", ", ga.Skip(skip).Select(CS)) + ">";
        return n;
    }

    public static bool Usable(Type t)
    {
        if (t.IsByRef) t = t.GetElementType();
        if (t.IsPointer || t.IsByRefLike || t.ContainsGenericParameters || t == typeof(TypedReference)) return false;
        if (t.IsArray) return Usable(t.GetElementType());
        if (!t.IsVisible) return false;
        return true;
    }
}

class Gen
{
    readonly Type t; readonly string w; readonly string T; readonly StringBuilder reg = new StringBuilder(), body = new StringBuilder();
    readonly bool isStruct, isStatic, isUnityObj;
    public Gen(Type t, string w)
    {
        this.t = t; this.w = w; T = Program.CS(t);
        isStruct = t.IsValueType && !t.IsEnum; isStatic = t.IsAbstract && t.IsSealed;
        for (Type b = t; b != null; b = b.BaseType) if (b.FullName == "UnityEngine.Object") isUnityObj = true;
    }

    static bool Skipped(MemberInfo m)
    {
        return m.CustomAttributes.Any(a => a.AttributeType.Name == "ObsoleteAttribute" || a.AttributeType.Name == "NoToLuaAttribute");
    }

    public string Run()
    {
        if (t.IsEnum) return Enum();
        const BindingFlags F = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        string baseT = isStruct || isStatic ? "null" : "typeof(" + (t.BaseType == typeof(object) || t.BaseType == null ? "System.Object" : Program.CS(t.BaseType)) + ")";
        string luaName = t.IsGenericType ? ", \"" + Program.Flat(t).Substring((t.Namespace == null ? 0 : t.Namespace.Length + 1)) + "\"" : "";
        reg.AppendLine(isStatic ? "\t\tL.BeginStaticLibs(\"" + t.Name + "\");" : "\t\tL.BeginClass(typeof(" + T + "), " + baseT + luaName + ");");
        // methods, grouped by name
        var methods = t.GetMethods(F).Where(m => !m.IsSpecialName || Program_Ops(m.Name)).Where(m => !Skipped(m) && !m.IsGenericMethodDefinition
            && m.Name != "ToString" && Program.Usable(m.ReturnType) && !m.ReturnType.IsByRef && m.GetParameters().All(p => Program.Usable(p.ParameterType))
            && !m.GetCustomAttributes(typeof(System.Runtime.CompilerServices.ExtensionAttribute), false).Any()).ToList();
        foreach (var g in methods.GroupBy(m => m.Name))
        {
            string reg1 = g.Key == "op_Equality" ? "__eq" : (OpLua(g.Key) ?? g.Key);
            if (g.Key == "op_Equality" && isUnityObj) continue;
            string fn = g.Key == "Register" ? "_Register" : g.Key;
            reg.AppendLine("\t\tL.RegFunction(\"" + reg1 + "\", " + fn + ");");
            Func(fn, g.Cast<MethodBase>().ToList(), "method: " + T + "." + g.Key);
        }
        // indexers
        foreach (var p in t.GetProperties(F).Where(p => p.GetIndexParameters().Length > 0 && !Skipped(p) && Program.Usable(p.PropertyType) && p.GetIndexParameters().All(x => Program.Usable(x.ParameterType))))
        {
            bool intIdx = p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int);
            if (p.GetMethod != null && p.GetMethod.IsPublic && !body.ToString().Contains(" get_Item(")) { if (intIdx) reg.AppendLine("\t\tL.RegFunction(\".geti\", get_Item);"); reg.AppendLine("\t\tL.RegFunction(\"get_Item\", get_Item);"); Func("get_Item", new List<MethodBase> { p.GetMethod }, "method: " + T + ".get_Item"); }
            if (p.SetMethod != null && p.SetMethod.IsPublic && !body.ToString().Contains(" set_Item(")) { if (intIdx) reg.AppendLine("\t\tL.RegFunction(\".seti\", set_Item);"); reg.AppendLine("\t\tL.RegFunction(\"set_Item\", set_Item);"); Func("set_Item", new List<MethodBase> { p.SetMethod }, "method: " + T + ".set_Item"); }
        }
        // constructors
        var ctors = t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Where(c => !Skipped(c) && c.GetParameters().All(p => Program.Usable(p.ParameterType))).Cast<MethodBase>().ToList();
        bool comp = false; for (Type b = t; b != null; b = b.BaseType) if (b.FullName == "UnityEngine.Component") comp = true;
        if (!isStatic && !t.IsAbstract && !comp && (ctors.Count > 0 || isStruct))
        {
            string n = "_Create" + w.Substring(0, w.Length - 4);
            reg.AppendLine("\t\tL.RegFunction(\"New\", " + n + ");");
            Func(n, ctors, "ctor method: " + T + ".New", isStruct && !ctors.Any(c => c.GetParameters().Length == 0));
        }
        if (isUnityObj) { reg.AppendLine("\t\tL.RegFunction(\"__eq\", op_Equality);"); UnityEq(); }
        if (!isStatic) reg.AppendLine("\t\tL.RegFunction(\"__tostring\", ToLua.op_ToString);");
        // fields and properties
        foreach (var f in t.GetFields(F).Where(f => !Skipped(f) && Program.Usable(f.FieldType)))
        {
            if (f.IsLiteral && IsNum(f.FieldType)) { reg.AppendLine("\t\tL.RegConstant(\"" + f.Name + "\", " + Num(Convert.ToDouble(f.GetRawConstantValue())) + ");"); continue; }
            bool set = !f.IsLiteral && !f.IsInitOnly;
            reg.AppendLine("\t\tL.RegVar(\"" + f.Name + "\", get_" + f.Name + ", " + (set ? "set_" + f.Name : "null") + ");");
            Getter(f.Name, f.FieldType, f.IsStatic);
            if (set) Setter(f.Name, f.FieldType, f.IsStatic);
        }
        foreach (var p in t.GetProperties(F).Where(p => p.GetIndexParameters().Length == 0 && !Skipped(p) && Program.Usable(p.PropertyType)))
        {
            bool get = p.GetMethod != null && p.GetMethod.IsPublic, set = p.SetMethod != null && p.SetMethod.IsPublic;
            if (!get && !set) continue;
            bool st = (p.GetMethod ?? p.SetMethod).IsStatic;
            reg.AppendLine("\t\tL.RegVar(\"" + p.Name + "\", " + (get ? "get_" + p.Name : "null") + ", " + (set ? "set_" + p.Name : "null") + ");");
            if (get) Getter(p.Name, p.PropertyType, st);
            if (set) Setter(p.Name, p.PropertyType, st);
        }
        reg.AppendLine(isStatic ? "\t\tL.EndStaticLibs();" : "\t\tL.EndClass();");
        return "using System;\nusing LuaInterface;\n\npublic class " + w + "\n{\n\tpublic static void Register(LuaState L)\n\t{\n" + reg + "\t}\n" + body + "}\n";
    }

    static bool Program_Ops(string n) { return n == "op_Equality" || OpLua(n) != null; }
    static string OpLua(string n) { return n == "op_Addition" ? "__add" : n == "op_Subtraction" ? "__sub" : n == "op_Multiply" ? "__mul" : n == "op_Division" ? "__div" : n == "op_UnaryNegation" ? "__unm" : null; }
    static string OpSym(string n) { return n == "op_Addition" ? "+" : n == "op_Subtraction" || n == "op_UnaryNegation" ? "-" : n == "op_Multiply" ? "*" : n == "op_Division" ? "/" : "=="; }

    static string Num(double d) { return double.IsNaN(d) ? "double.NaN" : double.IsPositiveInfinity(d) ? "double.PositiveInfinity" : double.IsNegativeInfinity(d) ? "double.NegativeInfinity" : d.ToString("R", System.Globalization.CultureInfo.InvariantCulture); }
    static bool IsNum(Type x) { return x.IsPrimitive && x != typeof(bool) && x != typeof(char) && x != typeof(IntPtr) && x != typeof(UIntPtr); }
    static bool IsInt(Type x) { return x == typeof(int) || x == typeof(short) || x == typeof(sbyte) || x == typeof(byte) || x == typeof(ushort) || x == typeof(char); }

    void Head(string name) { body.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int " + name + "(IntPtr L)\n\t{\n"); }

    static string Check(Type x, string pos)
    {
        string n = Program.CS(x);
        if (x == typeof(bool)) return "LuaDLL.luaL_checkboolean(L, " + pos + ")";
        if (x == typeof(long)) return "LuaDLL.tolua_checkint64(L, " + pos + ")";
        if (x == typeof(ulong)) return "LuaDLL.tolua_checkuint64(L, " + pos + ")";
        if (IsNum(x) || x == typeof(char) || x == typeof(decimal)) return "(" + n + ")LuaDLL.luaL_checknumber(L, " + pos + ")";
        if (x == typeof(string)) return "ToLua.CheckString(L, " + pos + ")";
        if (x == typeof(IntPtr)) return "ToLua.CheckIntPtr(L, " + pos + ")";
        if (x == typeof(object)) return "ToLua.ToVarObject(L, " + pos + ")";
        switch (x.FullName)
        {
            case "LuaInterface.LuaFunction": return "ToLua.CheckLuaFunction(L, " + pos + ")";
            case "LuaInterface.LuaTable": return "ToLua.CheckLuaTable(L, " + pos + ")";
            case "UnityEngine.Vector3": return "ToLua.ToVector3(L, " + pos + ")";
            case "UnityEngine.Vector2": return "ToLua.ToVector2(L, " + pos + ")";
            case "UnityEngine.Quaternion": return "ToLua.ToQuaternion(L, " + pos + ")";
            case "UnityEngine.Color": return "ToLua.ToColor(L, " + pos + ")";
            case "UnityEngine.LayerMask": return "ToLua.ToLayerMask(L, " + pos + ")";
        }
        if (typeof(Delegate).IsAssignableFrom(x) && x != typeof(Delegate) && x != typeof(MulticastDelegate)) return "(" + n + ")ToLua.CheckDelegate<" + n + ">(L, " + pos + ")";
        if (x == typeof(byte[])) return "ToLua.CheckByteBuffer(L, " + pos + ")";
        if (x == typeof(string[])) return "ToLua.CheckStringArray(L, " + pos + ")";
        if (x == typeof(bool[])) return "ToLua.CheckBoolArray(L, " + pos + ")";
        if (x.IsArray && x.GetArrayRank() == 1) return (IsNum(x.GetElementType()) ? "ToLua.CheckNumberArray<" : "ToLua.CheckObjectArray<") + Program.CS(x.GetElementType()) + ">(L, " + pos + ")";
        if (x.IsEnum) return "(" + n + ")ToLua.CheckObject(L, " + pos + ", typeof(" + n + "))";
        if (Nullable.GetUnderlyingType(x) != null) return "ToLua.CheckNullable<" + Program.CS(Nullable.GetUnderlyingType(x)) + ">(L, " + pos + ")";
        if (x.IsValueType) return "StackTraits<" + n + ">.Check(L, " + pos + ")";
        return "(" + n + ")ToLua.CheckObject<" + n + ">(L, " + pos + ")";
    }

    static string Push(Type x, string e)
    {
        if (x == typeof(bool)) return "LuaDLL.lua_pushboolean(L, " + e + ");";
        if (x == typeof(long)) return "LuaDLL.tolua_pushint64(L, " + e + ");";
        if (x == typeof(ulong)) return "LuaDLL.tolua_pushuint64(L, " + e + ");";
        if (IsInt(x)) return "LuaDLL.lua_pushinteger(L, " + e + ");";
        if (IsNum(x) || x == typeof(decimal)) return "LuaDLL.lua_pushnumber(L, (double)" + e + ");";
        if (x == typeof(string)) return "LuaDLL.lua_pushstring(L, " + e + ");";
        if (x.IsValueType && !x.IsEnum && x.Namespace != "UnityEngine") return "ToLua.PushValue(L, " + e + ");";
        return "ToLua.Push(L, " + e + ");";
    }

    // One Lua function for a group of overloads (methods or constructors), dispatched on argument count and types.
    void Func(string name, List<MethodBase> group, string what, bool defaultCtor = false)
    {
        var vs = new List<Tuple<MethodBase, int, bool>>(); // method, supplied parameter count, params form
        foreach (var m in group)
        {
            var ps = m.GetParameters();
            int req = ps.Count(p => !p.IsOptional && !p.IsOut && !IsParams(p));
            bool hasParams = ps.Length > 0 && IsParams(ps[ps.Length - 1]);
            int first = ps.TakeWhile(p => !p.IsOptional && !IsParams(p)).Count();
            for (int k = first; k <= ps.Length - (hasParams ? 2 : 0); k++) vs.Add(Tuple.Create(m, k, false));
            if (hasParams) vs.Add(Tuple.Create(m, ps.Length - 1, true));
        }
        Func<MethodBase, bool> inst = m => !m.IsStatic && !(m is ConstructorInfo);
        Func<Tuple<MethodBase, int, bool>, int> luaCount = v => (inst(v.Item1) ? 1 : 0) + v.Item1.GetParameters().Take(v.Item2).Count(p => !p.IsOut);
        vs = vs.OrderBy(v => v.Item3 ? 1 : 0).ThenBy(luaCount).ThenBy(v => v.Item1.GetParameters().Take(v.Item2).Count(p => p.ParameterType == typeof(object))).ToList();
        Head(name);
        body.Append("\t\ttry\n\t\t{\n");
        if (vs.Count == 1 && !vs[0].Item3 && !defaultCtor && !(group[0] is ConstructorInfo))
        {
            body.Append("\t\t\tToLua.CheckArgsCount(L, " + luaCount(vs[0]) + ");\n");
            Call(vs[0].Item1, vs[0].Item2, false, "\t\t\t", inst(vs[0].Item1));
        }
        else
        {
            body.Append("\t\t\tint count = LuaDLL.lua_gettop(L);\n\n");
            string els = "";
            if (defaultCtor) { body.Append("\t\t\tif (count == 0)\n\t\t\t{\n\t\t\t\t" + T + " obj = new " + T + "();\n\t\t\t\tToLua.PushValue(L, obj);\n\t\t\t\treturn 1;\n\t\t\t}\n"); els = "else "; }
            foreach (var v in vs)
            {
                int n = luaCount(v);
                bool ambiguous = vs.Count(o => o != v && (luaCount(o) == n || o.Item3 && luaCount(o) <= n || v.Item3)) > 0;
                var ins = v.Item1.GetParameters().Take(v.Item2).Where(p => !p.IsOut).Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).ToList();
                int self = inst(v.Item1) ? 1 : 0;
                if (self == 1 && group.Any(o => !inst(o))) { ins.Insert(0, t); self = 0; }
                string cond = v.Item3 ? "count >= " + n : "count == " + n;
                if (ambiguous || v.Item3)
                {
                    for (int i = 0; i < ins.Count; i += 3)
                        cond += " && TypeChecker.CheckTypes<" + string.Join(", ", ins.Skip(i).Take(3).Select(Program.CS)) + ">(L, " + (self + 1 + i) + ")";
                    if (v.Item3) cond += " && TypeChecker.CheckParamsType<" + Program.CS(LastParam(v.Item1).GetElementType()) + ">(L, " + (n + 1) + ", count - " + n + ")";
                }
                body.Append("\t\t\t" + els + "if (" + cond + ")\n\t\t\t{\n");
                Call(v.Item1, v.Item2, v.Item3, "\t\t\t\t", inst(v.Item1));
                body.Append("\t\t\t}\n");
                els = "else ";
            }
            body.Append("\t\t\treturn LuaDLL.luaL_throw(L, \"invalid arguments to " + what + "\");\n");
        }
        body.Append("\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
    }

    static bool IsParams(ParameterInfo p) { return p.ParameterType.IsArray && p.CustomAttributes.Any(a => a.AttributeType == typeof(ParamArrayAttribute)); }
    static Type LastParam(MethodBase m) { var ps = m.GetParameters(); return ps[ps.Length - 1].ParameterType; }

    void Call(MethodBase m, int k, bool prm, string ind, bool inst)
    {
        var ps = m.GetParameters();
        int pos = inst ? 2 : 1;
        if (inst) body.Append(ind + T + " obj = " + (isStruct ? "(" + T + ")ToLua.CheckObject(L, 1, typeof(" + T + "))" : "(" + T + ")ToLua.CheckObject<" + T + ">(L, 1)") + ";\n");
        var args = new List<string>(); var outs = new List<Tuple<Type, string>>();
        for (int i = 0; i < k; i++)
        {
            var p = ps[i]; Type pt = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
            string a = "arg" + i;
            if (p.IsOut) body.Append(ind + Program.CS(pt) + " " + a + ";\n");
            else body.Append(ind + Program.CS(pt) + " " + a + " = " + Check(pt, (pos++).ToString()) + ";\n");
            if (p.ParameterType.IsByRef) outs.Add(Tuple.Create(pt, a));
            args.Add((p.IsOut ? "out " : p.ParameterType.IsByRef && !p.IsIn ? "ref " : "") + a);
        }
        if (prm)
        {
            Type et = ps[k].ParameterType.GetElementType(); string a = "arg" + k; string cnt = "count - " + (pos - 1);
            string rd = et == typeof(string) ? "ToLua.CheckParamsString(L, " + pos + ", " + cnt + ")" : et == typeof(char) ? "ToLua.CheckParamsChar(L, " + pos + ", " + cnt + ")"
                : et == typeof(object) ? "ToLua.ToParamsObject(L, " + pos + ", " + cnt + ")" : "ToLua.CheckParamsNumber<" + Program.CS(et) + ">(L, " + pos + ", " + cnt + ")";
            body.Append(ind + Program.CS(ps[k].ParameterType) + " " + a + " = " + rd + ";\n");
            args.Add(a);
        }
        string call; Type ret;
        if (m is ConstructorInfo) { call = "new " + T + "(" + string.Join(", ", args) + ")"; ret = t; }
        else
        {
            var mi = (MethodInfo)m; ret = mi.ReturnType;
            if (mi.Name == "op_UnaryNegation") call = "-arg0";
            else if (mi.Name.StartsWith("op_")) call = "arg0 " + OpSym(mi.Name) + " arg1";
            else if (mi.Name == "get_Item") call = "obj[" + string.Join(", ", args) + "]";
            else if (mi.Name == "set_Item") { call = "obj[" + string.Join(", ", args.Take(args.Count - 1)) + "] = " + args.Last(); ret = typeof(void); }
            else call = (inst ? "obj" : T) + "." + mi.Name + "(" + string.Join(", ", args) + ")";
        }
        int n = 0;
        if (ret == typeof(void)) body.Append(ind + call + ";\n");
        else { body.Append(ind + Program.CS(ret) + " o = " + call + ";\n" + ind + (m is ConstructorInfo ? (isStruct ? "ToLua.PushValue(L, o);" : "ToLua.PushObject(L, o);") : Push(ret, "o")) + "\n"); n = 1; }
        foreach (var o in outs) { body.Append(ind + Push(o.Item1, o.Item2) + "\n"); n++; }
        if (inst && isStruct) body.Append(ind + "ToLua.SetBack(L, 1, obj);\n");
        body.Append(ind + "return " + n + ";\n");
    }

    void Getter(string name, Type x, bool st)
    {
        Head("get_" + name);
        if (st)
            body.Append("\t\ttry\n\t\t{\n\t\t\t" + Push(x, T + "." + name) + "\n\t\t\treturn 1;\n\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
        else
            body.Append("\t\tobject o = null;\n\n\t\ttry\n\t\t{\n\t\t\to = ToLua.ToObject(L, 1);\n\t\t\t" + T + " obj = (" + T + ")o;\n\t\t\t" + Program.CS(x) + " ret = obj." + name + ";\n\t\t\t" + Push(x, "ret")
                + "\n\t\t\treturn 1;\n\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e, o, \"attempt to index " + name + " on a nil value\");\n\t\t}\n\t}\n");
    }

    void Setter(string name, Type x, bool st)
    {
        Head("set_" + name);
        string rd = Program.CS(x) + " arg0 = " + Check(x, "2") + ";\n";
        if (st)
            body.Append("\t\ttry\n\t\t{\n\t\t\t" + rd + "\t\t\t" + T + "." + name + " = arg0;\n\t\t\treturn 0;\n\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
        else
            body.Append("\t\tobject o = null;\n\n\t\ttry\n\t\t{\n\t\t\to = ToLua.ToObject(L, 1);\n\t\t\t" + T + " obj = (" + T + ")o;\n\t\t\t" + rd + "\t\t\tobj." + name + " = arg0;\n"
                + (isStruct ? "\t\t\tToLua.SetBack(L, 1, obj);\n" : "") + "\t\t\treturn 0;\n\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e, o, \"attempt to index " + name + " on a nil value\");\n\t\t}\n\t}\n");
    }

    void UnityEq()
    {
        Head("op_Equality");
        body.Append("\t\ttry\n\t\t{\n\t\t\tToLua.CheckArgsCount(L, 2);\n\t\t\tUnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);\n\t\t\tUnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);\n"
            + "\t\t\tbool o = arg0 == arg1;\n\t\t\tLuaDLL.lua_pushboolean(L, o);\n\t\t\treturn 1;\n\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
    }

    string Enum()
    {
        var names = System.Enum.GetNames(t);
        reg.AppendLine("\t\tL.BeginEnum(typeof(" + T + "));");
        foreach (var n in names) reg.AppendLine("\t\tL.RegVar(\"" + n + "\", get_" + n + ", null);");
        reg.AppendLine("\t\tL.RegFunction(\"IntToEnum\", IntToEnum);\n\t\tL.EndEnum();");
        reg.AppendLine("\t\tTypeTraits<" + T + ">.Check = CheckType;\n\t\tStackTraits<" + T + ">.Push = Push;");
        body.Append("\n\tstatic void Push(IntPtr L, " + T + " arg)\n\t{\n\t\tToLua.Push(L, arg);\n\t}\n");
        body.Append("\n\tstatic bool CheckType(IntPtr L, int pos)\n\t{\n\t\treturn TypeChecker.CheckEnumType(typeof(" + T + "), L, pos);\n\t}\n");
        foreach (var n in names)
        {
            Head("get_" + n);
            body.Append("\t\tToLua.Push(L, " + T + "." + n + ");\n\t\treturn 1;\n\t}\n");
        }
        Head("IntToEnum");
        body.Append("\t\tint arg0 = (int)LuaDLL.lua_tonumber(L, 1);\n\t\t" + T + " o = (" + T + ")arg0;\n\t\tToLua.Push(L, o);\n\t\treturn 1;\n\t}\n");
        return "using System;\nusing LuaInterface;\n\npublic class " + w + "\n{\n\tpublic static void Register(LuaState L)\n\t{\n" + reg + "\t}\n" + body + "}\n";
    }
}
