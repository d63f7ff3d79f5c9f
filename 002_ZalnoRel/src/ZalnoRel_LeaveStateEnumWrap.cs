/*
 * Exposes the four-member ZalnoRel.LeaveStateEnum to Lua as read-only constants, plus IntToEnum
 * for turning a plain number into the enum. Register also installs the type check and push
 * routines that generic ToLua code uses for this enum.
 */
using System;
using LuaInterface ;

public class ZalnoRel_LeaveStateEnumWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.LeaveStateEnum));
		L.RegVar("INTERNAL_EXCHANGE", get_INTERNAL_EXCHANGE, null);
		L.RegVar("EXTERNAL_EXCHANGE", get_EXTERNAL_EXCHANGE, null);
		L.RegVar("SELF_CHANGE_POS", get_SELF_CHANGE_POS, null);
		L.RegVar("THROW_AWAY", get_THROW_AWAY, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Until Register runs, ToLua's generic check and push paths don't have these two routines
		// for LeaveStateEnum.
		TypeTraits<ZalnoRel.LeaveStateEnum>.Check = CheckType;
		StackTraits<ZalnoRel.LeaveStateEnum>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.LeaveStateEnum arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.LeaveStateEnum), L, pos);
	}

	/// <summary>
	/// Each getter pushes one fixed enum member and reports one result; the null setters in
	/// Register make these constants read-only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_INTERNAL_EXCHANGE(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.LeaveStateEnum.INTERNAL_EXCHANGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EXTERNAL_EXCHANGE(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.LeaveStateEnum.EXTERNAL_EXCHANGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SELF_CHANGE_POS(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.LeaveStateEnum.SELF_CHANGE_POS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_THROW_AWAY(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.LeaveStateEnum.THROW_AWAY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does no argument check, and the enum cast accepts any int, so a number that
		// matches none of the four members still comes back as that numeric value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.LeaveStateEnum o = (ZalnoRel.LeaveStateEnum)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
