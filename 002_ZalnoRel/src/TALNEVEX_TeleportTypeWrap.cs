/*
 * Exposes the TALNEVEX.TeleportType enum to Lua through tolua. Register builds a Lua enum table
 * whose four read-only fields return the matching kinds and adds IntToEnum for converting numbers.
 * It also hooks CheckType and Push into the generic type and stack traits, so generic code checks
 * and pushes this enum through them. Register has to run before Lua reads these fields.
 */
using System;
using LuaInterface;

public class TALNEVEX_TeleportTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TALNEVEX.TeleportType));
		L.RegVar("KTeleportPointTypeNone", get_KTeleportPointTypeNone, null);
		L.RegVar("KTeleportPointTypeWall", get_KTeleportPointTypeWall, null);
		L.RegVar("KTeleportPointTypeKapula", get_KTeleportPointTypeKapula, null);
		L.RegVar("KTeleportPointTypeFinish", get_KTeleportPointTypeFinish, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<TALNEVEX.TeleportType>.Check = CheckType;
		StackTraits<TALNEVEX.TeleportType>.Push = Push;
	}

	static void Push(IntPtr L, TALNEVEX.TeleportType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TALNEVEX.TeleportType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KTeleportPointTypeNone(IntPtr L)
	{
		ToLua.Push(L, TALNEVEX.TeleportType.KTeleportPointTypeNone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KTeleportPointTypeWall(IntPtr L)
	{
		ToLua.Push(L, TALNEVEX.TeleportType.KTeleportPointTypeWall);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KTeleportPointTypeKapula(IntPtr L)
	{
		ToLua.Push(L, TALNEVEX.TeleportType.KTeleportPointTypeKapula);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KTeleportPointTypeFinish(IntPtr L)
	{
		ToLua.Push(L, TALNEVEX.TeleportType.KTeleportPointTypeFinish);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any number is cast without checking it against the named kinds, so an unnamed value
		// comes through as a TeleportType. A fraction is truncated toward zero, so 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TALNEVEX.TeleportType o = (TALNEVEX.TeleportType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
