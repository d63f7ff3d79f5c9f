/*
 * Exposes the enum ZalnoRel.MCommonSliderType to Lua as read-only named values plus IntToEnum. It
 * also installs type-check and push hooks in TypeTraits and StackTraits, so generic ToLua code can
 * check and push this enum on the stack.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCommonSliderTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MCommonSliderType));
		L.RegVar("LINE", new LuaCSFunction(get_LINE), null);
		L.RegVar("CIRCULAR", new LuaCSFunction(get_CIRCULAR), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.MCommonSliderType>.Check = CheckType;
		StackTraits<ZalnoRel.MCommonSliderType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MCommonSliderType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MCommonSliderType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LINE(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MCommonSliderType.LINE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CIRCULAR(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MCommonSliderType.CIRCULAR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the enum cast does no range check. For
		// example, IntToEnum(7) yields a value that matches neither named member unless one of
		// them equals 7.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.MCommonSliderType o = (ZalnoRel.MCommonSliderType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
