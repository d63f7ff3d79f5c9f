// Stand-in for the tolua runtime (LuaState: the Lua state, class registration and C# objects in Lua) on KeraLua.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const string Boot = @"
local ERR = ...
local rawget, rawset, rawequal, type, error, setmetatable, tostring = rawget, rawset, rawequal, type, error, setmetatable, tostring
local function chk(...)
  local a, m = ...
  if rawequal(a, ERR) then error(m, 2) end
  return ...
end
local function index(c, o, k)
  repeat
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')
    g = g and g[k]
    if g then return g(o) end
    if type(k) == 'number' then
      g = rawget(c, '.geti')
      if g then return g(o, k) end
    end
    c = rawget(c, '.base')
  until not c
end
local function newindex(c, o, k, v)
  repeat
    local s = rawget(c, '.set')
    s = s and s[k]
    if s then s(o, v) return true end
    if type(k) == 'number' then
      s = rawget(c, '.seti')
      if s then s(o, k, v) return true end
    end
    c = rawget(c, '.base')
  until not c
  return false
end
local h = { cache = setmetatable({}, { __mode = 'v' }), rev = {} }
function h.wrap(f) return function(...) return chk(f(...)) end end
function h.setup(c, gc)
  if rawget(c, '.get') == nil then rawset(c, '.get', {}) end
  if rawget(c, '.set') == nil then rawset(c, '.set', {}) end
  rawset(c, '__index', function(o, k) return index(c, o, k) end)
  rawset(c, '__newindex', function(o, k, v)
    if not newindex(c, o, k, v) then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
  end)
  rawset(c, '__gc', gc)
  setmetatable(c, {
    __index = function(t, k) return index(c, t, k) end,
    __newindex = function(t, k, v) if not newindex(c, t, k, v) then rawset(t, k, v) end end,
    __call = function(t, ...) local new = index(c, t, 'New') if new then return new(...) end error('no constructor', 2) end,
  })
end
function h.bindthis(o, g, s)
  return setmetatable({}, { __index = function(_, k) return g(o, k) end, __newindex = function(_, k, v) s(o, k, v) end })
end
function h.getpath(name)
  local v = _G
  for k in name:gmatch('[^%.]+') do
    local t = type(v)
    if t ~= 'table' and t ~= 'userdata' then return nil end
    v = v[k]
  end
  return v
end
function h.get(t, k) return t[k] end
function h.set(t, k, v) t[k] = v end
function h.len(t) return #t end
function h.traceback(e)
  if type(e) ~= 'string' then return e end
  return debug.traceback(e, 2)
end
function h.inherit(c)
  for _, k in ipairs({ '__tostring', '__eq', '__lt', '__le', '__len', '__concat' }) do
    local b = c
    while b and rawget(b, k) == nil do b = rawget(b, '.base') end
    if b then rawset(c, k, rawget(b, k)) end
  end
end
function h.searcher(loader) table.insert(package.searchers, 2, loader) end
return h
";
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly IntPtr ErrMark = (IntPtr)0x4C7541;

        internal readonly Lua lua;
        readonly int helpers, cacheRef, revRef, wrapRef, setupRef, bindRef, pathRef, traceRef, gcRef, defaultMeta;
        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeIdx = new Stack<int>();
        readonly Dictionary<object, int> objIdx = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<object, object> enums = new Dictionary<object, object>();
        readonly Dictionary<Type, int> metas = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaOf = new Dictionary<Type, int>();
        readonly List<KeyValuePair<int, Type>> bases = new List<KeyValuePair<int, Type>>();
        readonly Dictionary<int, WeakReference<LuaBaseRef>> refs = new Dictionary<int, WeakReference<LuaBaseRef>>();
        internal readonly ConcurrentQueue<int> lost = new ConcurrentQueue<int>();
        readonly Dictionary<LuaCSFunction, int> fnRefs = new Dictionary<LuaCSFunction, int>();
        readonly List<KeraLua.LuaFunction> keep = new List<KeraLua.LuaFunction>();
        readonly Dictionary<long, WeakReference<LuaDelegate>> delegates = new Dictionary<long, WeakReference<LuaDelegate>>();
        readonly Queue<LuaBaseRef> delayed = new Queue<LuaBaseRef>();
        int depth;

        public IntPtr L { get { return lua.Handle; } }

        public bool IsOpen { get; private set; }

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            states[lua.Handle] = this;
            if (Main == null) Main = this;
            IsOpen = true;
            if (lua.LoadString(Boot, "=tolua") != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
            lua.PushLightUserData(ErrMark);
            lua.Call(1, 1);
            helpers = lua.Ref(LuaRegistry.Index);
            cacheRef = Field("cache");
            revRef = Field("rev");
            wrapRef = Field("wrap");
            setupRef = Field("setup");
            bindRef = Field("bindthis");
            pathRef = Field("getpath");
            traceRef = Field("traceback");
            gcRef = FnRef(Collect);
            lua.NewTable();
            Setup(-1);
            defaultMeta = lua.Ref(LuaRegistry.Index);
            PushField("searcher");
            lua.RawGetInteger(LuaRegistry.Index, FnRef(Loader));
            lua.Call(1, 0);
            BaseTypes.Register(this);
        }

        // tolua's Start runs its Lua-side library (tolua.lua); here the value types are plain tables and the
        // libraries and the file loader are opened by the constructor, so nothing is left to start.
        public void Start() { }

        int Field(string name)
        {
            PushField(name);
            return lua.Ref(LuaRegistry.Index);
        }

        internal void PushField(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpers);
            lua.GetField(-1, name);
            lua.Remove(-2);
        }

        public static LuaState Get(IntPtr ptr)
        {
            LuaState s;
            if (states.TryGetValue(ptr, out s)) return s;
            Lua l = Lua.FromIntPtr(ptr);
            return l != null && states.TryGetValue(l.MainThread.Handle, out s) ? s : null;
        }

        public void Dispose()
        {
            if (!IsOpen) return;
            IsOpen = false;
            if (Main == this) Main = null;
            states.Remove(lua.Handle);
            lua.Close();
            refs.Clear();
            objs.Clear();
            objIdx.Clear();
        }

        // ---- calls from Lua into C#: every LuaCSFunction runs behind Dispatch, and its error is raised by the Lua wrapper
        int FnRef(LuaCSFunction f)
        {
            int r;
            if (fnRefs.TryGetValue(f, out r)) return r;
            KeraLua.LuaFunction kf = p => Dispatch(f, p);
            keep.Add(kf);
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            lua.PushCFunction(kf);
            lua.Call(1, 1);
            r = lua.Ref(LuaRegistry.Index);
            fnRefs[f] = r;
            return r;
        }

        static int Dispatch(LuaCSFunction f, IntPtr p)
        {
            int n;
            try { n = f(p); }
            catch (Exception e) { n = LuaDLL.toluaL_exception(p, e); }
            string err = LuaDLL.pendingError;
            if (err == null) return n;
            LuaDLL.pendingError = null;
            Lua l = Lua.FromIntPtr(p);
            l.PushLightUserData(ErrMark);
            LuaDLL.PushStr(l, err);
            return 2;
        }

        int Collect(IntPtr p)
        {
            Lua l = Lua.FromIntPtr(p);
            if (l.Type(1) != LuaType.UserData || l.RawLen(1) != 4) return 0;
            int idx = Marshal.ReadInt32(l.ToUserData(1));
            if (idx <= 0 || idx >= objs.Count) return 0;
            object o = objs[idx];
            objs[idx] = null;
            freeIdx.Push(idx);
            int cur;
            if (o != null && objIdx.TryGetValue(o, out cur) && cur == idx) objIdx.Remove(o);
            return 0;
        }

        int Loader(IntPtr p)
        {
            Lua l = Lua.FromIntPtr(p);
            string name = ToLua.CheckString(p, 1).Replace('.', '/');
            int len;
            byte[] bytes = LuaFileUtils.Instance.ReadFile(name, out len);
            if (bytes == null)
            {
                LuaDLL.PushStr(l, "\n\tno file '" + name + "' in LuaFileUtils");
                return 1;
            }
            if (Load(l, bytes, len, name) != LuaStatus.OK) return LuaDLL.luaL_throw(p, LuaDLL.ToStr(l, -1));
            return 1;
        }

        static LuaStatus Load(Lua l, byte[] bytes, int len, string name)
        {
            if (len < bytes.Length) Array.Resize(ref bytes, len);
            return l.LoadBuffer(bytes, "@" + name);
        }

        internal void BindThis(Lua l, LuaCSFunction get, LuaCSFunction set)
        {
            l.RawGetInteger(LuaRegistry.Index, bindRef);
            l.PushCopy(-2);
            l.RawGetInteger(LuaRegistry.Index, FnRef(get));
            l.RawGetInteger(LuaRegistry.Index, FnRef(set));
            l.Call(3, 1);
            l.Remove(-2);
        }

        // ---- registration, on the module and class tables kept on the stack
        void Setup(int idx)
        {
            lua.PushCopy(idx);
            lua.RawGetInteger(LuaRegistry.Index, setupRef);
            lua.Insert(-2);
            lua.RawGetInteger(LuaRegistry.Index, gcRef);
            lua.Call(2, 0);
        }

        void SubTable(string name)
        {
            LuaDLL.PushStr(lua, name);
            lua.RawGet(-2);
            if (lua.Type(-1) == LuaType.Table) return;
            lua.Pop(1);
            lua.NewTable();
            LuaDLL.PushStr(lua, name);
            lua.PushCopy(-2);
            lua.RawSet(-4);
        }

        public void BeginModule(string name)
        {
            if (name == null) lua.PushGlobalTable();
            else SubTable(name);
            ++depth;
        }

        public void EndModule()
        {
            lua.Pop(1);
            if (--depth == 0) LinkBases();
        }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            SubTable(name ?? ClassName(t));
            Setup(-1);
            lua.PushCopy(-1);
            int r = lua.Ref(LuaRegistry.Index);
            metas[t] = r;
            metaOf.Clear();
            if (baseType != null) bases.Add(new KeyValuePair<int, Type>(r, baseType));
            return r;
        }

        static string ClassName(Type t)
        {
            string n = t.Name;
            int i = n.IndexOf('`');
            return i < 0 ? n : n.Substring(0, i);
        }

        public void EndClass() { lua.Pop(1); }

        public int BeginEnum(Type t) { return BeginClass(t, null); }

        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name)
        {
            SubTable(name);
            Setup(-1);
        }

        public void EndStaticLibs() { lua.Pop(1); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            LuaDLL.PushStr(lua, name);
            lua.RawGetInteger(LuaRegistry.Index, FnRef(func));
            lua.RawSet(-3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
        }

        void RegAccessor(string table, string name, LuaCSFunction f)
        {
            lua.PushString(table);
            if (lua.RawGet(-2) != LuaType.Table)
            {
                lua.Pop(1);
                Setup(-1);
                lua.PushString(table);
                lua.RawGet(-2);
            }
            LuaDLL.PushStr(lua, name);
            lua.RawGetInteger(LuaRegistry.Index, FnRef(f));
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void RegConstant(string name, double d)
        {
            LuaDLL.PushStr(lua, name);
            // Whole values with magnitude under 9e15 become Lua integers (3.0 pushes 3, and
            // math.type gives 'integer'). tolua's LuaJIT runtime has only floats, so there every
            // constant is a number.
            if (d == Math.Floor(d) && Math.Abs(d) < 9e15) lua.PushInteger((long)d);
            else lua.PushNumber(d);
            lua.RawSet(-3);
        }

        void LinkBases()
        {
            foreach (var b in bases)
            {
                int baseRef = MetaRef(b.Value);
                if (baseRef == b.Key || baseRef == defaultMeta) continue;
                lua.RawGetInteger(LuaRegistry.Index, b.Key);
                lua.PushString(".base");
                lua.RawGetInteger(LuaRegistry.Index, baseRef);
                lua.RawSet(-3);
                lua.Pop(1);
            }
            foreach (var b in bases)
            {
                PushField("inherit");
                lua.RawGetInteger(LuaRegistry.Index, b.Key);
                lua.Call(1, 0);
            }
            bases.Clear();
        }

        int MetaRef(Type t)
        {
            int r;
            if (metaOf.TryGetValue(t, out r)) return r;
            r = defaultMeta;
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
                if (metas.TryGetValue(b, out r)) break;
                else r = defaultMeta;
            if (r == defaultMeta)
                foreach (Type i in t.GetInterfaces())
                    if (metas.TryGetValue(i, out r)) break;
                    else r = defaultMeta;
            if (r == defaultMeta && !metas.TryGetValue(typeof(object), out r)) r = defaultMeta;
            metaOf[t] = r;
            return r;
        }

        // ---- C# objects as full userdata holding an index into objs; one userdata per live object
        // An enum value is one boxed object per value, so a value is one userdata (Lua's == holds) with System.Enum's
        // metatable, as tolua gives it.
        internal void PushUserObject(Lua l, object o)
        {
            Type t = o.GetType();
            if (t.IsEnum)
            {
                object e;
                if (!enums.TryGetValue(o, out e)) enums[o] = e = o;
                o = e;
            }
            bool shared = !t.IsValueType || t.IsEnum;
            int idx;
            if (shared && objIdx.TryGetValue(o, out idx))
            {
                l.RawGetInteger(LuaRegistry.Index, cacheRef);
                l.RawGetInteger(-1, idx);
                l.Remove(-2);
                if (l.Type(-1) == LuaType.UserData) return;
                l.Pop(1);
            }
            if (freeIdx.Count > 0) objs[idx = freeIdx.Pop()] = o;
            else { idx = objs.Count; objs.Add(o); }
            if (shared) objIdx[o] = idx;
            Marshal.WriteInt32(l.NewUserData(4), idx);
            l.RawGetInteger(LuaRegistry.Index, MetaRef(t.IsEnum ? typeof(Enum) : t));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, cacheRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, idx);
            l.Pop(1);
        }

        int UserIndex(Lua l, int n)
        {
            if (l.RawLen(n) != 4) return 0;
            int idx = Marshal.ReadInt32(l.ToUserData(n));
            return idx > 0 && idx < objs.Count ? idx : 0;
        }

        internal object GetUserObject(Lua l, int n) { return objs[UserIndex(l, n)]; }

        internal void SetBack(Lua l, int n, object o)
        {
            int idx = UserIndex(l, n);
            if (idx > 0) objs[idx] = o;
        }

        // ---- Lua tables and functions held by C#: one registry reference per value, shared while alive
        internal T GetRef<T>(Lua l, int n) where T : LuaBaseRef, new()
        {
            n = l.AbsIndex(n);
            l.RawGetInteger(LuaRegistry.Index, revRef);
            l.PushCopy(n);
            l.RawGet(-2);
            int r = l.IsInteger(-1) ? (int)l.ToInteger(-1) : 0;
            l.Pop(1);
            WeakReference<LuaBaseRef> w;
            LuaBaseRef b;
            if (r > 0 && refs.TryGetValue(r, out w) && w.TryGetTarget(out b) && b.IsAlive && b is T)
            {
                l.Pop(1);
                b.AddRef();
                return (T)b;
            }
            if (r <= 0)
            {
                l.PushCopy(n);
                r = l.Ref(LuaRegistry.Index);
                l.PushCopy(n);
                l.PushInteger(r);
                l.RawSet(-3);
            }
            l.Pop(1);
            T t = new T();
            t.Init(this, r);
            refs[r] = new WeakReference<LuaBaseRef>(t);
            return t;
        }

        internal void PushRef(int r) { lua.RawGetInteger(LuaRegistry.Index, r); }

        internal void ReleaseRef(int r)
        {
            refs.Remove(r);
            lua.RawGetInteger(LuaRegistry.Index, revRef);
            lua.RawGetInteger(LuaRegistry.Index, r);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, r);
        }

        // ---- calls from C# into Lua
        internal int BeginPCall(int reference)
        {
            int r;
            LuaBaseRef b;
            WeakReference<LuaBaseRef> w;
            while (lost.TryDequeue(out r))
                if (refs.TryGetValue(r, out w) && !w.TryGetTarget(out b)) ReleaseRef(r);
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, traceRef);
            lua.RawGetInteger(LuaRegistry.Index, reference);
            return top;
        }

        internal void PCall(int args, int oldTop)
        {
            if (lua.PCall(args, -1, oldTop + 1) == LuaStatus.OK) return;
            string msg = LuaDLL.ToStr(lua, -1) ?? "error object is not a string";
            lua.SetTop(oldTop);
            Exception inner = LuaDLL.lastException;
            LuaDLL.lastException = null;
            throw new LuaException(msg, inner != null && msg.Contains(inner.Message) ? inner : null);
        }

        void Run(byte[] bytes, int len, string chunkName, int results)
        {
            int top = BeginPCall(traceRef);
            lua.Pop(1);
            if (Load(lua, bytes, len, chunkName) != LuaStatus.OK)
            {
                string msg = LuaDLL.ToStr(lua, -1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            PCall(0, top);
            lua.SetTop(top + 1 + results);
            lua.Remove(top + 1);
        }

        T Result<T>()
        {
            T ret = StackTraits<T>.Check(L, -1);
            lua.Pop(1);
            return ret;
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            byte[] b = Encoding.UTF8.GetBytes(chunk);
            Run(b, b.Length, chunkName, 0);
        }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs")
        {
            byte[] b = Encoding.UTF8.GetBytes(chunk);
            Run(b, b.Length, chunkName, 1);
            return Result<T>();
        }

        void RunFile(string fileName, int results)
        {
            int len;
            byte[] bytes = LuaFileUtils.Instance.ReadFile(fileName, out len);
            if (bytes == null) throw new LuaException("cannot open " + fileName);
            Run(bytes, len, fileName, results);
        }

        public void DoFile(string fileName) { RunFile(fileName, 0); }

        public T DoFile<T>(string fileName)
        {
            RunFile(fileName, 1);
            return Result<T>();
        }

        public void Require(string fileName) { Require<object>(fileName); }

        public T Require<T>(string fileName)
        {
            using (LuaFunction f = GetFunction("require"))
                return f.Invoke<string, T>(fileName);
        }

        /// <summary>
        /// Hands the path straight to LuaFileUtils, where tolua throws a LuaException when the path
        /// is not rooted.
        /// </summary>
        public void AddSearchPath(string fullPath) { LuaFileUtils.Instance.AddSearchPath(fullPath); }

        // Runs the function below nargs arguments on the stack; its errors (metamethods included) come back as LuaException.
        internal void ProtectedCall(int nargs, int nresults)
        {
            int top = lua.GetTop() - nargs - 1;
            if (lua.PCall(nargs, nresults, 0) == LuaStatus.OK) return;
            string msg = LuaDLL.ToStr(lua, -1);
            lua.SetTop(top);
            throw new LuaException(msg);
        }

        object GetPath(string name)
        {
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, pathRef);
            LuaDLL.PushStr(lua, name);
            ProtectedCall(1, 1);
            try { return ToLua.ToObject(L, -1); }
            finally { lua.SetTop(top); }
        }

        /// <summary>
        /// beLogMiss is ignored, so a missing name or a value of another type just gives null,
        /// whereas tolua logs a missing name when beLogMiss is true.
        /// </summary>
        public LuaFunction GetFunction(string funcName, bool beLogMiss = true) { return GetPath(funcName) as LuaFunction; }

        /// <summary>
        /// As with GetFunction, beLogMiss has no effect here.
        /// </summary>
        public LuaTable GetTable(string tableName, bool beLogMiss = true) { return GetPath(tableName) as LuaTable; }

        // ---- delegates made from Lua functions, cached per function and self
        static long Key(LuaFunction func, LuaTable self)
        {
            return ((long)func.GetReference() << 32) | (uint)((object)self == null ? 0 : self.GetReference());
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func) { return GetLuaDelegate(func, null); }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            WeakReference<LuaDelegate> w;
            LuaDelegate d;
            return delegates.TryGetValue(Key(func, self), out w) && w.TryGetTarget(out d) ? d : null;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func) { AddLuaDelegate(target, func, null); }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            if (target != null) delegates[Key(func, self)] = new WeakReference<LuaDelegate>(target);
        }

        public void DelayDispose(LuaBaseRef br)
        {
            if ((object)br != null) delayed.Enqueue(br);
        }

        public void Collect()
        {
            while (delayed.Count > 0) delayed.Dequeue().Dispose();
        }

        /// <summary>tolua's main state: the first one opened and not closed, which the native game library shares.</summary>
        public static LuaState Main { get; private set; }
    }
}
