/*
 * Exposes the ZalnoRel.MapObjType enum to Lua through tolua. Register builds an enum table whose
 * fields are read-only getters, each pushing one member, and adds IntToEnum for turning a plain
 * number into a member. It then installs the type-check and push hooks that generic tolua code
 * uses whenever this enum crosses the Lua boundary. Every getter and IntToEnum follow the Lua
 * C-function rule that the returned int is the count of values left on the stack.
 */
using System;
using LuaInterface;

public class ZalnoRel_MapObjTypeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum, which open and
		// close the table these members are registered into.
		L.BeginEnum(typeof(ZalnoRel.MapObjType));
		// Passing null as the setter makes each member read-only from Lua, because there is no C#
		// handler for assignment.
		L.RegVar("MazeDungRoom", new LuaCSFunction(get_MazeDungRoom), null);
		L.RegVar("TrsDoor", new LuaCSFunction(get_TrsDoor), null);
		L.RegVar("Npc", new LuaCSFunction(get_Npc), null);
		L.RegVar("Teammate", new LuaCSFunction(get_Teammate), null);
		L.RegVar("NormalEntity", new LuaCSFunction(get_NormalEntity), null);
		L.RegVar("Path", new LuaCSFunction(get_Path), null);
		L.RegVar("PathDest", new LuaCSFunction(get_PathDest), null);
		L.RegVar("TaskNpc", new LuaCSFunction(get_TaskNpc), null);
		L.RegVar("WorldEvent", new LuaCSFunction(get_WorldEvent), null);
		L.RegVar("WorldEventCarrior", new LuaCSFunction(get_WorldEventCarrior), null);
		L.RegVar("Delegate", new LuaCSFunction(get_Delegate), null);
		L.RegVar("TaskNavIcon", new LuaCSFunction(get_TaskNavIcon), null);
		L.RegVar("DungeonTarget", new LuaCSFunction(get_DungeonTarget), null);
		L.RegVar("DynamicNpc", new LuaCSFunction(get_DynamicNpc), null);
		L.RegVar("TaskNavIconBigMap", new LuaCSFunction(get_TaskNavIconBigMap), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(ZalnoRel_MapObjTypeWrap.IntToEnum));
		L.EndEnum();
		// These hooks are set after the table is closed, so any MapObjType that other wrappers
		// check or return goes through CheckType and Push below.
		TypeTraits<ZalnoRel.MapObjType>.Check = new Func<IntPtr, int, bool>(ZalnoRel_MapObjTypeWrap.CheckType);
		StackTraits<ZalnoRel.MapObjType>.Push = new Action<IntPtr, ZalnoRel.MapObjType>(ZalnoRel_MapObjTypeWrap.Push);
	}

	private static void Push(IntPtr L, ZalnoRel.MapObjType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MapObjType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MazeDungRoom(IntPtr L)
	{
		// Exactly one value is pushed, so the getter returns 1; the other fourteen getters repeat
		// this shape, each with its own member.
		ToLua.Push(L, ZalnoRel.MapObjType.MazeDungRoom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TrsDoor(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.TrsDoor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Npc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.Npc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Teammate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.Teammate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NormalEntity(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.NormalEntity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Path(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.Path);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PathDest(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.PathDest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TaskNpc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.TaskNpc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorldEvent(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.WorldEvent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorldEventCarrior(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.WorldEventCarrior);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Delegate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.Delegate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TaskNavIcon(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.TaskNavIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DungeonTarget(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.DungeonTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DynamicNpc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.DynamicNpc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TaskNavIconBigMap(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MapObjType.TaskNavIconBigMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value that is neither a number nor a numeric string, and the
		// int cast drops the fraction, so 2.9 becomes 2 and nil becomes 0.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		// C# accepts any int in an enum cast, so a number that matches no declared member still
		// comes back as a MapObjType holding that raw value.
		ZalnoRel.MapObjType arg2 = (ZalnoRel.MapObjType)arg;
		ToLua.Push(L, arg2);
		return 1;
	}
}
