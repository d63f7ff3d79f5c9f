// Stand-in for the tolua runtime's base type wraps (System_ArrayWrap, System_EnumWrap) on KeraLua: C# arrays in Lua
// with Length, 0-based [i] and ToTable; enum values with ToInt and tostring.
using System;
using KeraLua;

namespace LuaInterface
{
    static class BaseTypes
    {
        internal static void Register(LuaState state)
        {
            state.BeginModule(null);
            state.BeginModule("System");
            state.BeginClass(typeof(Array), null);
            state.RegFunction(".geti", GetItem);
            state.RegFunction(".seti", SetItem);
            state.RegFunction("ToTable", ToTable);
            state.RegVar("Length", GetLength, null);
            state.EndClass();
            state.BeginClass(typeof(Enum), null);
            state.RegFunction("ToInt", ToInt);
            state.RegFunction("__tostring", ToLua.op_ToString);
            state.EndClass();
            state.EndModule();
            state.EndModule();
        }

        static Array Self(IntPtr L) { return (Array)ToLua.CheckObject(L, 1, typeof(Array)); }

        static int Index(IntPtr L, Array a)
        {
            long i = Lua.FromIntPtr(L).ToInteger(2);
            if (i < 0 || i >= a.Length) throw new LuaException("array index out of bounds: " + i + " " + a.Length);
            return (int)i;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetItem(IntPtr L)
        {
            Array a = Self(L);
            ToLua.Push(L, a.GetValue(Index(L, a)));
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int SetItem(IntPtr L)
        {
            Array a = Self(L);
            a.SetValue(ToLua.CheckObject(L, 3, a.GetType().GetElementType()), Index(L, a));
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetLength(IntPtr L)
        {
            Lua.FromIntPtr(L).PushInteger(Self(L).Length);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ToTable(IntPtr L)
        {
            Array a = Self(L);
            Lua l = Lua.FromIntPtr(L);
            l.CreateTable(a.Length, 0);
            for (int i = 0; i < a.Length; i++)
            {
                ToLua.Push(L, a.GetValue(i));
                l.RawSetInteger(-2, i + 1);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int ToInt(IntPtr L)
        {
            Lua.FromIntPtr(L).PushInteger(Convert.ToInt64(ToLua.CheckObject(L, 1, typeof(Enum))));
            return 1;
        }
    }
}
