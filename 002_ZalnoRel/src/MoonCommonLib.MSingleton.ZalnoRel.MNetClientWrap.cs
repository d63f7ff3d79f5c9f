/// <summary>
/// Exposes MSingleton&lt;MNetClient&gt; to Lua as MSingleton_ZalnoRel_MNetClient, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MNetClientWrap
{
	/// <summary>
	/// Call this on a live LuaState before scripts use MSingleton_ZalnoRel_MNetClient; it creates
	/// that class table with MBaseSingleton as its base.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MNetClient>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MNetClient");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The null setter leaves singleton read-only from Lua.
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute allows ahead-of-time compiled builds to call this static method from native
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Only the receiver may be passed, so obj:Init() works and an extra argument fails
			// this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNetClient> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNetClient>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNetClient>>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One result goes back to Lua: Init's boolean.
			return 1;
		}
		catch(System.Exception e)
		{
			// Turns any C# exception into a Lua error so that it does not cross the native call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNetClient> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNetClient>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNetClient>>(L, 1);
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
			// The argument count picks the overload: obj:OnLogout() is 1, and obj:OnLogout(true)
			// is 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNetClient> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNetClient>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNetClient>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNetClient> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNetClient>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNetClient>>(L, 1);
				// If slot 2 is not a boolean, a Lua error is raised before OnLogout runs.
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 ends with this error, which names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MNetClient>.OnLogout");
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
			// The static singleton is pushed, and no stack argument is read.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MNetClient>.singleton);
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
		// o is kept outside the try so the catch can still use it.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNetClient> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNetClient>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// If the receiver was nil, o is null and the handler reports the nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
