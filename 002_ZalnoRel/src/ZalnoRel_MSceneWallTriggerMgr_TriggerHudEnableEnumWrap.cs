/*
 * Exposes the TriggerHudEnableEnum members to Lua scripts through ToLua. Register builds a Lua
 * enum table whose read-only fields call getters that push each value, then hooks the type into
 * ToLua's generic check and push paths. Register must run on a LuaState before Lua code reads
 * these fields. IntToEnum lets Lua turn a number back into the enum.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneWallTriggerMgr_TriggerHudEnableEnumWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum));
		// A null setter makes each field read-only from Lua, so scripts can read PHOTO and the
		// rest but cannot assign them.
		L.RegVar("PHOTO", get_PHOTO, null);
		L.RegVar("CLIMB", get_CLIMB, null);
		L.RegVar("FISH", get_FISH, null);
		L.RegVar("SCENE_OBJ", get_SCENE_OBJ, null);
		L.RegVar("VEHICLE_FALL", get_VEHICLE_FALL, null);
		L.RegVar("VEHICLE_FLY", get_VEHICLE_FLY, null);
		L.RegVar("TASK", get_TASK, null);
		L.RegVar("COOKING", get_COOKING, null);
		L.RegVar("LIFE_PROFESSION", get_LIFE_PROFESSION, null);
		L.RegVar("NPC_TALK", get_NPC_TALK, null);
		// Registered inside the enum block so Lua calls it as a function on the same enum table as
		// the value fields.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks route generic ToLua type checks and pushes of this enum through
		// CheckType and Push below, replacing any earlier assignment.
		TypeTraits<ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum>.Check = CheckType;
		StackTraits<ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PHOTO(IntPtr L)
	{
		// Every getter follows this pattern: push one constant and return 1, the count of results
		// handed back to Lua.
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.PHOTO);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CLIMB(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.CLIMB);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FISH(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.FISH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCENE_OBJ(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.SCENE_OBJ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VEHICLE_FALL(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FALL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VEHICLE_FLY(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FLY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TASK(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.TASK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COOKING(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.COOKING);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LIFE_PROFESSION(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.LIFE_PROFESSION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NPC_TALK(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum.NPC_TALK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates toward zero, so 3.9 becomes 3; a
		// non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check for a defined member, so 99 becomes an enum value 99 with no
		// name.
		ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum o = (ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
