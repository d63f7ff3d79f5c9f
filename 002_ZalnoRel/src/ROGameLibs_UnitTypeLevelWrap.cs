/*
 * Exposes the ROGameLibs.UnitTypeLevel enum to Lua. Register builds an enum table whose fields
 * each read one member through a getter and adds IntToEnum for turning a number into a member. It
 * then installs CheckType and Push into ToLua's generic TypeTraits and StackTraits slots, so
 * reading and pushing this enum anywhere through those slots uses these two methods once Register
 * has run. Getters and IntToEnum each push exactly one value and report 1.
 */
using System;
using LuaInterface;

public class ROGameLibs_UnitTypeLevelWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum opens an enum table rather than a class table; the fields and function below
		// belong to it until EndEnum.
		L.BeginEnum(typeof(ROGameLibs.UnitTypeLevel));
		// The setter slot is null, so each member is given to Lua with a getter only and no setter
		// is registered.
		L.RegVar("kUnitTypeLevel_Normal", get_kUnitTypeLevel_Normal, null);
		L.RegVar("kUnitTypeLevel_ELITE", get_kUnitTypeLevel_ELITE, null);
		L.RegVar("kUnitTypeLevel_BOSS", get_kUnitTypeLevel_BOSS, null);
		L.RegVar("kUnitTypeLevel_Mob", get_kUnitTypeLevel_Mob, null);
		L.RegVar("kUnitTypeLevel_Mini", get_kUnitTypeLevel_Mini, null);
		L.RegVar("kUnitTypeLevel_MVP", get_kUnitTypeLevel_MVP, null);
		L.RegVar("kUnitTypeLevel_Jewelry", get_kUnitTypeLevel_Jewelry, null);
		L.RegVar("kUnitTypeLevel_Exp", get_kUnitTypeLevel_Exp, null);
		L.RegVar("kUnitTypeLevel_Grass", get_kUnitTypeLevel_Grass, null);
		L.RegVar("kUnitTypeLevel_Task", get_kUnitTypeLevel_Task, null);
		L.RegVar("kUnitTypeLevel_WildBattleExp", get_kUnitTypeLevel_WildBattleExp, null);
		L.RegVar("kUnitTypeLevel_BigWorld", get_kUnitTypeLevel_BigWorld, null);
		L.RegVar("kUnitTypeLevel_Activity", get_kUnitTypeLevel_Activity, null);
		L.RegVar("kUnitTypeLevel_MAX", get_kUnitTypeLevel_MAX, null);
		L.RegVar("kUnitTypeLevel_Other", get_kUnitTypeLevel_Other, null);
		// IntToEnum is the only function here; it is the way from a plain Lua number to a member.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait assignments come after EndEnum and are what make generic stack reads and
		// pushes of UnitTypeLevel work.
		TypeTraits<ROGameLibs.UnitTypeLevel>.Check = CheckType;
		StackTraits<ROGameLibs.UnitTypeLevel>.Push = Push;
	}

	static void Push(IntPtr L, ROGameLibs.UnitTypeLevel arg)
	{
		// Goes through ToLua's enum overload of Push, so the value reaches Lua as an enum object,
		// not a bare number.
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Passes the runtime type so the generic enum check can test whether the stack slot at pos
		// holds this enum.
		return TypeChecker.CheckEnumType(typeof(ROGameLibs.UnitTypeLevel), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Normal(IntPtr L)
	{
		// Each getter pushes its fixed member and reports one result; the other getters below
		// differ only in the member pushed.
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Normal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_ELITE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_ELITE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_BOSS(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_BOSS);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Mob(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Mob);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Mini(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Mini);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_MVP(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MVP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Jewelry(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Jewelry);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Exp(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Exp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Grass(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Grass);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Task(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Task);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_WildBattleExp(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_WildBattleExp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_BigWorld(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_BigWorld);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Activity(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Activity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_MAX(IntPtr L)
	{
		// kUnitTypeLevel_MAX is registered like any other member, so Lua can read it as an
		// ordinary field.
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_MAX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kUnitTypeLevel_Other(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.UnitTypeLevel.kUnitTypeLevel_Other);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not raise on a non-number; in the Lua C API it yields 0 for values it
		// cannot convert, and the int cast then truncates, so 3.7 becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# cast from int to an enum gives a value of that type for any int, whether or not a
		// named member has that number.
		ROGameLibs.UnitTypeLevel o = (ROGameLibs.UnitTypeLevel)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
