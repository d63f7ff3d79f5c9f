/*
 * Exposes the ROGameLibs.StateDefine enum to Lua through ToLua in the same way. Register builds an
 * enum table with a read-only getter for each member and an IntToEnum converter. It then installs
 * this type's Push and CheckType into the generic trait slots. Each getter, and IntToEnum, pushes
 * a single StateDefine value onto the Lua stack and returns 1 as its result count.
 */
using System;
using LuaInterface;

public class ROGameLibs_StateDefineWrap
{
	/// <summary>
	/// Opens the StateDefine enum table, registers the sixteen member names (kStateDefault through
	/// kStateCount) plus IntToEnum, and closes the table. Registrations attach to this table only
	/// while it is open between BeginEnum and EndEnum.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ROGameLibs.StateDefine));
		// A null setter leaves each name with only a getter, so reading it in Lua calls the
		// matching _get_ method below.
		L.RegVar("kStateDefault", new LuaCSFunction(_get_kStateDefault), null);
		L.RegVar("kStateSinging", new LuaCSFunction(_get_kStateSinging), null);
		L.RegVar("kStateSkill", new LuaCSFunction(_get_kStateSkill), null);
		L.RegVar("kStateSpecial", new LuaCSFunction(_get_kStateSpecial), null);
		L.RegVar("kStateDead", new LuaCSFunction(_get_kStateDead), null);
		L.RegVar("kStateFearRun", new LuaCSFunction(_get_kStateFearRun), null);
		L.RegVar("kStateBehit", new LuaCSFunction(_get_kStateBehit), null);
		L.RegVar("kStateStun", new LuaCSFunction(_get_kStateStun), null);
		L.RegVar("kStateClimbing", new LuaCSFunction(_get_kStateClimbing), null);
		L.RegVar("kStateCollect", new LuaCSFunction(_get_kStateCollect), null);
		L.RegVar("kStateBorn", new LuaCSFunction(_get_kStateBorn), null);
		L.RegVar("kStateFishing", new LuaCSFunction(_get_kStateFishing), null);
		L.RegVar("kStateDoubleActionClip", new LuaCSFunction(_get_kStateDoubleActionClip), null);
		L.RegVar("kStateDance", new LuaCSFunction(_get_kStateDance), null);
		L.RegVar("kStateSceneTriggerObject", new LuaCSFunction(_get_kStateSceneTriggerObject), null);
		L.RegVar("kStateCount", new LuaCSFunction(_get_kStateCount), null);
		L.RegFunction("IntToEnum", _IntToEnum);
		L.EndEnum();
		// After the table is closed, these assignments give generic ToLua checking and pushing
		// code the StateDefine-specific CheckType and Push below.
		TypeTraits<ROGameLibs.StateDefine>.Check = CheckType;
		StackTraits<ROGameLibs.StateDefine>.Push = Push;
	}

	/// <summary>
	/// Pushes a StateDefine through ToLua's enum push. Register installs this method into
	/// StackTraits&lt;StateDefine&gt;.Push.
	/// </summary>
	static void Push(IntPtr L, ROGameLibs.StateDefine arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Tests whether the Lua value at index pos is accepted as a StateDefine by calling
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ROGameLibs.StateDefine), L, pos);
	}

	/// <summary>
	/// Native callback for reading kStateDefault from Lua. It pushes the member and returns 1, the
	/// count of results, as each getter that follows does for its own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateDefault(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateDefault);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateSinging(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateSinging);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateSkill(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateSkill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateSpecial(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateSpecial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateDead(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateDead);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateFearRun(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateFearRun);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateBehit(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateBehit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateStun(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateStun);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateClimbing(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateClimbing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateCollect(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateCollect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateBorn(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateBorn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateFishing(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateFishing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateDoubleActionClip(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateDoubleActionClip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateDance(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateDance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateSceneTriggerObject(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateSceneTriggerObject);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _get_kStateCount(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.StateDefine.kStateCount);
		return 1;
	}

	/// <summary>
	/// Turns Lua argument 1 into a StateDefine with no range check, so numbers that match no named
	/// member still come back as StateDefine values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _IntToEnum(IntPtr L)
	{
		// The int cast truncates the number toward zero, so 4.8 gives 4. An argument that is not a
		// number reads as 0 under the Lua C API.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ROGameLibs.StateDefine o = (ROGameLibs.StateDefine)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
