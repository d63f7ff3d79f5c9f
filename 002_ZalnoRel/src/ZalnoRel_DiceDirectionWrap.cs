/*
 * Exposes the ZalnoRel.DiceDirection enum to Lua as a table of six read-only values plus
 * IntToEnum. After EndEnum, Register installs CheckType and Push into TypeTraits and StackTraits,
 * so tolua's generic code can test for this enum and push it.
 */
using System;
using LuaInterface;

public class ZalnoRel_DiceDirectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.DiceDirection));
		L.RegVar("FRONT", get_FRONT, null);
		L.RegVar("BACK", get_BACK, null);
		L.RegVar("TOP", get_TOP, null);
		L.RegVar("BOTTOM", get_BOTTOM, null);
		L.RegVar("LEFT", get_LEFT, null);
		L.RegVar("RIGHT", get_RIGHT, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.DiceDirection>.Check = CheckType;
		StackTraits<ZalnoRel.DiceDirection>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.DiceDirection arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.DiceDirection), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FRONT(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.FRONT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BACK(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.BACK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TOP(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.TOP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BOTTOM(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.BOTTOM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LEFT(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.LEFT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RIGHT(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.DiceDirection.RIGHT);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast from double to int truncates toward
		// zero, so IntToEnum(2.9) gives the member whose value is 2. The enum cast does not check
		// that the integer names a defined member, so IntToEnum(99) still returns an enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.DiceDirection o = (ZalnoRel.DiceDirection)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
