/*
 * Exposes the ROGameLibs.FightGroupType enum to Lua. Register builds an enum table of read-only
 * members, each backed by a getter that pushes its value, plus an IntToEnum converter. It then
 * installs this class's Push and CheckType in the generic trait slots so other bindings can pass
 * and validate this enum.
 */
#pragma warning disable 219
using System;
using LuaInterface;
using UObject = UnityEngine.Object;

public class ROGameLibs_FightGroupTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ROGameLibs.FightGroupType));
		// A null setter makes each member read-only from Lua.
		L.RegVar("kFightRole", get_kFightRole, null);
		L.RegVar("kFightMonster", get_kFightMonster, null);
		L.RegVar("kFightNeutral", get_kFightNeutral, null);
		L.RegVar("kFightEnemy", get_kFightEnemy, null);
		L.RegVar("kFightSpecialNpc1", get_kFightSpecialNpc1, null);
		L.RegVar("kFightSpecialNpc2", get_kFightSpecialNpc2, null);
		L.RegVar("kFightPVPCamp1", get_kFightPVPCamp1, null);
		L.RegVar("kFightPVPCamp2", get_kFightPVPCamp2, null);
		L.RegVar("kFightMAX", get_kFightMAX, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic marshalling code check and push FightGroupType without knowing
		// the concrete enum.
		TypeTraits<ROGameLibs.FightGroupType>.Check = CheckType;
		StackTraits<ROGameLibs.FightGroupType>.Push = Push;
	}

	static void Push(IntPtr L, ROGameLibs.FightGroupType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ROGameLibs.FightGroupType), L, pos);
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method as a callback under ahead-of-time
	/// compilation; returning 1 tells Lua that one result was left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightRole(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightRole);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightMonster(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightMonster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightNeutral(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightNeutral);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightEnemy(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightEnemy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightSpecialNpc1(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightSpecialNpc1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightSpecialNpc2(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightSpecialNpc2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightPVPCamp1(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightPVPCamp1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightPVPCamp2(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightPVPCamp2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kFightMAX(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.FightGroupType.kFightMAX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates toward zero, so 2.9 becomes 2; an
		// argument that is not a number reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, so a number outside the named members passes through
		// unchanged.
		ROGameLibs.FightGroupType o = (ROGameLibs.FightGroupType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

}
