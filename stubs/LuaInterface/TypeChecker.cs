// Stand-in for the tolua runtime (TypeChecker: overload selection by the Lua values' types) on KeraLua.
using System;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Tells whether the Lua value at a position fits a C# type. Object always fits, and nil fits
    /// reference and nullable types. Numbers fit numeric types, char and IntPtr, and tables fit
    /// LuaTable, arrays and math types. Userdata must hold an instance of the type.
    /// </summary>
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2); }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++) if (!TypeTraits<T>.Check(L, begin + i)) return false;
            return true;
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos) { return CheckType(t, L, pos); }

        public static bool CheckEnumType(Type t, IntPtr L, int pos) { return CheckType(t, L, pos); }

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u == typeof(object)) return true;
            switch (l.Type(pos))
            {
                case LuaType.None: case LuaType.Nil: return !t.IsValueType || u != t;
                case LuaType.Number: return (u.IsPrimitive && u != typeof(bool) && u != typeof(IntPtr)) || u == typeof(decimal) || u == typeof(IntPtr);
                case LuaType.String: return u == typeof(string) || u == typeof(byte[]);
                case LuaType.Boolean: return u == typeof(bool);
                case LuaType.Table: return u == typeof(LuaTable) || u.IsArray || ToLua.IsMath(u);
                case LuaType.Function: return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
                case LuaType.LightUserData: return u == typeof(IntPtr);
                case LuaType.UserData: return u.IsInstanceOfType(ToLua.ToObject(L, pos));
            }
            return false;
        }
    }
}
