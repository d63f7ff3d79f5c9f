/*
 * Exposes the TakeVehicleType enum to Lua with its two named values and an IntToEnum converter. It
 * also installs the check and push hooks that generic ToLua code uses for this enum.
 */
using System;
using LuaInterface;

public class ZalnoRel_TakeVehicleTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.TakeVehicleType));
		L.RegVar("Manual", get_Manual, null);
		L.RegVar("NavAuto", get_NavAuto, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.TakeVehicleType>.Check = CheckType;
		StackTraits<ZalnoRel.TakeVehicleType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.TakeVehicleType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.TakeVehicleType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Manual(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.TakeVehicleType.Manual);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NavAuto(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.TakeVehicleType.NavAuto);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the enum cast does no range check, so 7
		// gives (TakeVehicleType)7 even though no such member is named.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.TakeVehicleType o = (ZalnoRel.TakeVehicleType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
