// Stand-in for the tolua runtime (DelegateTraits, TypeTraits, StackTraits) on KeraLua.
using System;

namespace LuaInterface
{
    /// <summary>
    /// Per-type hooks: DelegateTraits throws until Init registers a factory, while TypeTraits and
    /// StackTraits fall back to TypeChecker and ToLua unless Init passes a non-null replacement.
    /// </summary>
    public static class DelegateTraits<T>
    {
        public delegate T DelegateCreate(LuaFunction func, LuaTable self, bool flag);
        static DelegateCreate create;

        public static void Init(DelegateCreate func) { create = func; }

        public static T Create(LuaFunction func)
        {
            if (create == null) throw new LuaException("Delegate " + LuaMisc.GetTypeName(typeof(T)) + " not register");
            return create(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            if (create == null) throw new LuaException("Delegate " + LuaMisc.GetTypeName(typeof(T)) + " not register");
            return create(func, self, true);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check) { if (check != null) Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.PushObject(L, o);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckObject(L, pos, typeof(T));
        public static Func<IntPtr, int, T> To = (L, pos) => (T)ToLua.ToObject(L, pos, typeof(T));

        public static void Init(Action<IntPtr, T> push, Func<IntPtr, int, T> check = null, Func<IntPtr, int, T> to = null)
        {
            if (push != null) Push = push;
            if (check != null) Check = check;
            if (to != null) To = to;
        }
    }
}
