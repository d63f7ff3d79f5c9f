/// <summary>
/// Exposes MSingleton&lt;MNavigationMgr&gt; to Lua as MSingleton_ZalnoRel_MNavigationMgr, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MNavigationMgrWrap
{
	/// <summary>
	/// Registers MSingleton_ZalnoRel_MNavigationMgr in L; scripts can use its members only after
	/// this has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MNavigationMgr");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		// __tostring sends Lua's tostring through ToLua's shared conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		// Registering no setter makes IsInited read-only from Lua.
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// The only argument allowed is the receiver, so scripts must use the colon call
			// obj:Init().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>>(L, 1);
			bool o = obj.Init();
			// Init's boolean result is pushed, and the 1 returned counts it.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>>(L, 1);
			obj.Uninit();
			// Nothing is pushed after Uninit, so 0 results are returned.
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
			// The stack size decides the overload: 1 calls OnLogout(), and 2 calls
			// OnLogout(needWait).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>>(L, 1);
				// luaL_checkboolean raises a Lua error unless slot 2 holds a boolean.
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				// Other counts, such as 0 or 3, match neither overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>.OnLogout");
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
			// The static field is read, so this getter works without an instance.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>.singleton);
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
		object o = null;

		try
		{
			// This read has no type check; a wrong type makes the cast throw, and a nil receiver
			// makes reading IsInited throw.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNavigationMgr>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o lets a nil receiver be reported with the nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
