/*
 * Registers MSingleton<ZalnoRel.MCutSceneMgr> with Lua as MSingleton_ZalnoRel_MCutSceneMgr, based
 * on MBaseSingleton, with a static singleton field that Lua can read but not assign.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MCutSceneMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MCutSceneMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MCutSceneMgr");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("singleton", get_singleton, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			ToLua.Push(L, MoonCommonLib.MSingleton<ZalnoRel.MCutSceneMgr>.singleton);
			// The return value is the count of results pushed, here the singleton alone.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
