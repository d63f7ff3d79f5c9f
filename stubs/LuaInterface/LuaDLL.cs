// Stand-in for the tolua runtime (LuaDLL: the Lua C API as the wraps call it) on KeraLua.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        // A wrapped call can't longjmp through managed frames: the error is kept here and raised by the Lua side of the call.
        [ThreadStatic] internal static string pendingError;
        [ThreadStatic] internal static Exception lastException;

        internal static Lua S(IntPtr L) { return Lua.FromIntPtr(L); }

        internal static void PushStr(Lua l, string s)
        {
            if (s == null) l.PushNil();
            else l.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        internal static string ToStr(Lua l, int n)
        {
            byte[] b = l.ToBuffer(n, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        internal static LuaException ArgError(IntPtr L, int n, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", n, expected, luaL_typename(L, n)));
        }

        public static int toluaL_exception(IntPtr L, Exception e)
        {
            lastException = e is LuaException && e.InnerException != null ? e.InnerException : e;
            pendingError = e.Message;
            return -1;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg = null)
        {
            if (o == null && msg != null) return luaL_throw(L, msg);
            return toluaL_exception(L, e);
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            lastException = null;
            pendingError = message;
            return -1;
        }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_pushvalue(IntPtr L, int idx) { S(L).PushCopy(idx); }
        public static void lua_rawset(IntPtr L, int idx) { S(L).RawSet(idx); }
        public static void lua_rawseti(IntPtr L, int tableIndex, int index) { S(L).RawSetInteger(tableIndex, index); }
        public static void lua_createtable(IntPtr L, int narr, int nrec) { S(L).CreateTable(narr, nrec); }
        public static void lua_pushboolean(IntPtr L, bool value) { S(L).PushBoolean(value); }
        public static void lua_pushinteger(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void lua_pushnumber(IntPtr L, double n) { S(L).PushNumber(n); }
        public static void lua_pushstring(IntPtr L, string s) { PushStr(S(L), s); }
        public static bool lua_toboolean(IntPtr L, int idx) { return S(L).ToBoolean(idx); }
        public static double lua_tonumber(IntPtr L, int idx) { return S(L).ToNumber(idx); }
        public static string luaL_typename(IntPtr L, int idx) { Lua l = S(L); return l.TypeName(l.Type(idx)); }

        public static void tolua_pushlstring(IntPtr L, byte[] str, int size)
        {
            byte[] b = new byte[size];
            Array.Copy(str, b, size);
            S(L).PushBuffer(b);
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (!l.IsNumber(stackPos)) throw ArgError(L, stackPos, "number");
            return l.ToNumber(stackPos);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.Type(stackPos) != LuaType.Boolean) throw ArgError(L, stackPos, "boolean");
            return l.ToBoolean(stackPos);
        }

        /// <summary>
        /// Takes Lua integers, decimal strings or floats truncated toward zero; a string above
        /// long.MaxValue, such as ulong.MaxValue, parses as ulong and wraps to -1. tolua's own
        /// int64 userdata has no counterpart here.
        /// </summary>
        public static long tolua_toint64(IntPtr L, int stackPos)
        {
            Lua l = S(L);
            if (l.IsInteger(stackPos)) return l.ToInteger(stackPos);
            if (l.Type(stackPos) == LuaType.String)
            {
                long v;
                if (long.TryParse(ToStr(l, stackPos), out v)) return v;
                ulong u;
                if (ulong.TryParse(ToStr(l, stackPos), out u)) return unchecked((long)u);
            }
            return (long)l.ToNumber(stackPos);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            if (!S(L).IsNumber(stackPos)) throw ArgError(L, stackPos, "int64");
            return tolua_toint64(L, stackPos);
        }

        public static ulong tolua_touint64(IntPtr L, int stackPos) { return unchecked((ulong)tolua_toint64(L, stackPos)); }

        public static ulong tolua_checkuint64(IntPtr L, int stackPos)
        {
            if (!S(L).IsNumber(stackPos)) throw ArgError(L, stackPos, "uint64");
            return tolua_touint64(L, stackPos);
        }

        /// <summary>
        /// Pushes a plain Lua integer where tolua pushes its int64 userdata, so a ulong above
        /// long.MaxValue reaches Lua as a negative integer.
        /// </summary>
        public static void tolua_pushint64(IntPtr L, long n) { S(L).PushInteger(n); }
        public static void tolua_pushuint64(IntPtr L, ulong n) { S(L).PushInteger(unchecked((long)n)); }

        // Replaces the value on top with a proxy whose [i] reads and writes go to get(value, i) and set(value, i, v).
        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState.Get(L).BindThis(S(L), get, set);
        }
    }
}
