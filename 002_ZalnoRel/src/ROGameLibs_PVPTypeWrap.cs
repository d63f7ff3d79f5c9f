/*
 * Exposes the ROGameLibs.PVPType enum to Lua scripts through the ToLua binding layer. Register
 * opens an enum table on the given LuaState and gives it a read-only getter for each enum member
 * plus an IntToEnum converter. It then closes the table and installs Push and CheckType into the
 * generic TypeTraits and StackTraits slots for PVPType. Each getter, and IntToEnum, is a native
 * callback that pushes one PVPType value onto the Lua stack and reports one result. Register must
 * run on a state before Lua code there can read these names.
 */
using System;
using LuaInterface;

public class ROGameLibs_PVPTypeWrap
{
	/// <summary>
	/// Builds the Lua-side table for PVPType. Every RegVar and RegFunction call sits between
	/// BeginEnum and EndEnum so that it attaches to the table BeginEnum opens; calls placed after
	/// EndEnum would not land in it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ROGameLibs.PVPType));
		// Each member gets a getter and a null setter, so Lua reads the name through the matching
		// _get_ callback below and no C# code runs on assignment.
		L.RegVar("PVP_PLAYER_KILL_NUM", new LuaCSFunction(_get_PVP_PLAYER_KILL_NUM), null);
		L.RegVar("PVP_PLAYER_BE_KILLED_NUM", new LuaCSFunction(_get_PVP_PLAYER_BE_KILLED_NUM), null);
		L.RegVar("PVP_CUR_MULTI_KILL_NUM", new LuaCSFunction(_get_PVP_CUR_MULTI_KILL_NUM), null);
		L.RegVar("PVP_MAX_MULTI_KILL_NUM", new LuaCSFunction(_get_PVP_MAX_MULTI_KILL_NUM), null);
		L.RegVar("PVP_CUR_CONSECUTIVE_KILL_NUM", new LuaCSFunction(_get_PVP_CUR_CONSECUTIVE_KILL_NUM), null);
		L.RegVar("PVP_MAX_CONSECUTIVE_KILL_NUM", new LuaCSFunction(_get_PVP_MAX_CONSECUTIVE_KILL_NUM), null);
		L.RegVar("PVP_PLAYER_LYING_DEAD_TIME", new LuaCSFunction(_get_PVP_PLAYER_LYING_DEAD_TIME), null);
		L.RegVar("PVP_PLAYER_SURVIVAL_TIME", new LuaCSFunction(_get_PVP_PLAYER_SURVIVAL_TIME), null);
		L.RegVar("PVP_END_CONSECUTIVE_KILL_NUM", new LuaCSFunction(_get_PVP_END_CONSECUTIVE_KILL_NUM), null);
		L.RegVar("PVP_PLAYER_ASSIST_NUM", new LuaCSFunction(_get_PVP_PLAYER_ASSIST_NUM), null);
		L.RegVar("PVP_PLAYER_REVIVAL_NUM", new LuaCSFunction(_get_PVP_PLAYER_REVIVAL_NUM), null);
		L.RegVar("PVP_RECOVERY_HP_VALUE", new LuaCSFunction(_get_PVP_RECOVERY_HP_VALUE), null);
		L.RegVar("PVP_SUFFER_DAMAGE_VALUE", new LuaCSFunction(_get_PVP_SUFFER_DAMAGE_VALUE), null);
		L.RegVar("PVP_OUTPUT_DAMAGE_VALUE", new LuaCSFunction(_get_PVP_OUTPUT_DAMAGE_VALUE), null);
		L.RegVar("PVP_PLAYER_OCCUPY_COLONY_NUM", new LuaCSFunction(_get_PVP_PLAYER_OCCUPY_COLONY_NUM), null);
		L.RegVar("PVP_DAMAGE_ENTITY_ID_VALUE", new LuaCSFunction(_get_PVP_DAMAGE_ENTITY_ID_VALUE), null);
		L.RegVar("PVP_KILL_ENTITY_ID_NUM", new LuaCSFunction(_get_PVP_KILL_ENTITY_ID_NUM), null);
		L.RegVar("PVP_DAMAGE_MONSTER_ID_VALUE", new LuaCSFunction(_get_PVP_DAMAGE_MONSTER_ID_VALUE), null);
		L.RegVar("PVP_KILL_MONSTER_ID_NUM", new LuaCSFunction(_get_PVP_KILL_MONSTER_ID_NUM), null);
		L.RegVar("PVP_PLAYER_ADD_BUFF_NUM", new LuaCSFunction(_get_PVP_PLAYER_ADD_BUFF_NUM), null);
		L.RegVar("PVP_PLAYER_HAS_BUFF_TIME", new LuaCSFunction(_get_PVP_PLAYER_HAS_BUFF_TIME), null);
		L.RegVar("PVP_PLAYER_SCORE", new LuaCSFunction(_get_PVP_PLAYER_SCORE), null);
		L.RegVar("PVP_PLAYER_OCCUPY_COLONY_FIRST_MAN", new LuaCSFunction(_get_PVP_PLAYER_OCCUPY_COLONY_FIRST_MAN), null);
		L.RegVar("PVP_MAX_COUNT", new LuaCSFunction(_get_PVP_MAX_COUNT), null);
		// IntToEnum lets Lua turn a plain number into a PVPType value, which C# methods expecting
		// this enum can then accept.
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// These static slots are how generic ToLua code finds a type check and a push routine for
		// PVPType. They point at the two methods below.
		TypeTraits<ROGameLibs.PVPType>.Check = CheckType;
		StackTraits<ROGameLibs.PVPType>.Push = Push;
	}

	/// <summary>
	/// Pushes arg through ToLua's generic enum push. Register installs this method into
	/// StackTraits&lt;PVPType&gt;.Push.
	/// </summary>
	static void Push(IntPtr L, ROGameLibs.PVPType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is accepted as a PVPType by handing the
	/// test to TypeChecker.CheckEnumType with this enum's type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ROGameLibs.PVPType), L, pos);
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as callable from native Lua code,
	/// which ahead-of-time compiled Mono and IL2CPP builds need for such callbacks. Returning 1
	/// tells Lua that one value, the pushed enum member, is the result. Every getter below follows
	/// the same pattern, each for its own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_BE_KILLED_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_BE_KILLED_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_CUR_MULTI_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_CUR_MULTI_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_MAX_MULTI_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_MAX_MULTI_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_CUR_CONSECUTIVE_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_CUR_CONSECUTIVE_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_MAX_CONSECUTIVE_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_MAX_CONSECUTIVE_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_LYING_DEAD_TIME(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_LYING_DEAD_TIME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_SURVIVAL_TIME(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_SURVIVAL_TIME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_END_CONSECUTIVE_KILL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_END_CONSECUTIVE_KILL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_ASSIST_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_ASSIST_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_REVIVAL_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_REVIVAL_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_RECOVERY_HP_VALUE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_RECOVERY_HP_VALUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_SUFFER_DAMAGE_VALUE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_SUFFER_DAMAGE_VALUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_OUTPUT_DAMAGE_VALUE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_OUTPUT_DAMAGE_VALUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_OCCUPY_COLONY_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_OCCUPY_COLONY_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_DAMAGE_ENTITY_ID_VALUE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_DAMAGE_ENTITY_ID_VALUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_KILL_ENTITY_ID_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_KILL_ENTITY_ID_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_DAMAGE_MONSTER_ID_VALUE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_DAMAGE_MONSTER_ID_VALUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_KILL_MONSTER_ID_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_KILL_MONSTER_ID_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_ADD_BUFF_NUM(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_ADD_BUFF_NUM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_HAS_BUFF_TIME(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_HAS_BUFF_TIME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_SCORE(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_SCORE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_PLAYER_OCCUPY_COLONY_FIRST_MAN(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_PLAYER_OCCUPY_COLONY_FIRST_MAN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_PVP_MAX_COUNT(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.PVPType.PVP_MAX_COUNT);
		return 1;
	}

	/// <summary>
	/// Converts the first Lua argument to a PVPType without checking it against the defined
	/// members, so any integer yields a PVPType value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast drops any fraction toward zero: 3.9
		// becomes 3, and -1.5 becomes -1. In the Lua C API, an argument that is not a number reads
		// as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int. For example, 999 produces a PVPType holding 999 even if
		// no member has that value.
		ROGameLibs.PVPType o = (ROGameLibs.PVPType)arg0;
		// Leaves the converted value on the stack as the single result the return value of 1
		// announces.
		ToLua.Push(L, o);
		return 1;
	}
}
