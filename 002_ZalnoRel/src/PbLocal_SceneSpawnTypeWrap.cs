/*
 * Publishes the SceneSpawnType enum to Lua. Register opens an enum table, adds a read-only getter
 * for each of twelve members and an IntToEnum converter, then hooks the enum's check and push
 * routines into tolua's generic traits. Lua scripts read members as constants and use IntToEnum to
 * turn a raw number into the enum.
 */
using System;
using LuaInterface;

public class PbLocal_SceneSpawnTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PbLocal.SceneSpawnType));
		// Each name here must match the member its getter pushes, since Lua code looks members up
		// by this string.
		L.RegVar("SpawnSourceMonster", get_SpawnSourceMonster, null);
		L.RegVar("SpawnSourceWall", get_SpawnSourceWall, null);
		L.RegVar("SpawnSourceNpc", get_SpawnSourceNpc, null);
		L.RegVar("SpawnSourceCollect", get_SpawnSourceCollect, null);
		L.RegVar("SpawnSourceWaveTable", get_SpawnSourceWaveTable, null);
		L.RegVar("SpawnSourceWaveEntity", get_SpawnSourceWaveEntity, null);
		L.RegVar("SpawnSourceEvent", get_SpawnSourceEvent, null);
		L.RegVar("SpawnSourceDropBuff", get_SpawnSourceDropBuff, null);
		L.RegVar("SpawnSourceTriggerObject", get_SpawnSourceTriggerObject, null);
		L.RegVar("SpawnSourceWaveBegin", get_SpawnSourceWaveBegin, null);
		L.RegVar("SpawnSourceSceneTriggerGroupEvent", get_SpawnSourceSceneTriggerGroupEvent, null);
		L.RegVar("SpawnSourceRandomNpc", get_SpawnSourceRandomNpc, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Check lets generic type tests recognise a SceneSpawnType argument through
		// TypeChecker.CheckEnumType, and Push routes generic pushes of this type through
		// ToLua.Push.
		TypeTraits<PbLocal.SceneSpawnType>.Check = CheckType;
		StackTraits<PbLocal.SceneSpawnType>.Push = Push;
	}

	static void Push(IntPtr L, PbLocal.SceneSpawnType arg)
	{
        // Hands the value to ToLua.Push, the same call the member getters and IntToEnum use, so
        // every path pushes this enum the same way.
        ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(PbLocal.SceneSpawnType), L, pos);
	}

	/// <summary>
	/// Each getter takes no arguments and returns one value, so Lua sees the member as a constant
	/// field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceMonster(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceMonster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceWall(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceWall);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceNpc(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceNpc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceCollect(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceCollect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceWaveTable(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceWaveTable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceWaveEntity(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceWaveEntity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceEvent(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceEvent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceDropBuff(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceDropBuff);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceTriggerObject(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceTriggerObject);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceWaveBegin(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceWaveBegin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceSceneTriggerGroupEvent(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceSceneTriggerGroupEvent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpawnSourceRandomNpc(IntPtr L)
	{
		ToLua.Push(L, PbLocal.SceneSpawnType.SpawnSourceRandomNpc);
		return 1;
	}

	/// <summary>
	/// Reads slot 1 with lua_tonumber, which gives 0 for nil or a string that is not numeric, then
	/// truncates, so 4.9 yields value 4; no range check is done.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PbLocal.SceneSpawnType o = (PbLocal.SceneSpawnType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
