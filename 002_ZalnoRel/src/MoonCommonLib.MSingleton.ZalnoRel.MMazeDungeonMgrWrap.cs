/// <summary>
/// Exposes MSingleton&lt;MMazeDungeonMgr&gt; to Lua as MSingleton_ZalnoRel_MMazeDungeonMgr, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MMazeDungeonMgrWrap
{
	/// <summary>
	/// Builds the MSingleton_ZalnoRel_MMazeDungeonMgr class table in L; the members below exist for
	/// Lua only after EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// MBaseSingleton is registered as the Lua base, so lookups for members not listed here go
		// to its table.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MMazeDungeonMgr");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// singleton has a getter and no setter, so scripts can read it but not assign it.
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be a native callback in ahead-of-time compiled builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// One argument, the instance, is required, which matches obj:Init().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>>(L, 1);
			bool o = obj.Init();
			// Pushes Init's boolean; the 1 below is the count of results.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			// The C# exception is converted into a Lua error for the calling script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// Lua argument count picks the overload: obj:OnLogout() is 1, and obj:OnLogout(false)
			// is 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>>(L, 1);
				// Slot 2 must be a boolean; a number or string there is a Lua error.
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				// Calls with any other argument count reach this error, which names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>.OnLogout");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_singleton(System.IntPtr L)
	{
		try
		{
			// The static singleton is pushed, so no receiver is needed on the stack.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>.singleton);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInited(System.IntPtr L)
	{
		// o is declared before the try so that the catch can still pass it to the handler.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When o is null, the handler reports the nil-index message instead of the raw
			// exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
