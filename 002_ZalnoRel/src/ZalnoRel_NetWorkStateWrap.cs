/*
 * Exposes the ZalnoRel.NetWorkState enum to Lua as a read-only table of its four members plus an
 * IntToEnum converter. It also installs type-check and push hooks so other bindings can pass the
 * enum across the Lua boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_NetWorkStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.NetWorkState));
		L.RegVar("FAST", get_FAST, null);
		L.RegVar("NORMAL", get_NORMAL, null);
		L.RegVar("SLOW", get_SLOW, null);
		L.RegVar("VERY_SLOW", get_VERY_SLOW, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Setting these hooks makes tolua's generic check and push for this enum go through
		// CheckType and Push below.
		TypeTraits<ZalnoRel.NetWorkState>.Check = CheckType;
		StackTraits<ZalnoRel.NetWorkState>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.NetWorkState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.NetWorkState), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAST(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.NetWorkState.FAST);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NORMAL(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.NetWorkState.NORMAL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SLOW(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.NetWorkState.SLOW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VERY_SLOW(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.NetWorkState.VERY_SLOW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number and the cast truncates toward zero, so 2.9
		// becomes 2. The enum cast then accepts any integer, including one that matches no named
		// member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.NetWorkState o = (ZalnoRel.NetWorkState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
