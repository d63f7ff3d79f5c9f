/*
 * Registers MSingleton<ZalnoRel.MEntityMgr> with Lua as MSingleton_ZalnoRel_MEntityMgr, based on
 * MBaseSingleton; singleton has a getter only, so Lua reads it but cannot assign it.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MEntityMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MEntityMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MEntityMgr");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("singleton", get_singleton, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			ToLua.Push(L, MoonCommonLib.MSingleton<ZalnoRel.MEntityMgr>.singleton);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the thrown exception into a Lua error instead of letting it cross the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
