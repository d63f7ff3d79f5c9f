/// <summary>
/// Exposes MSingleton&lt;MGame&gt; to Lua as MSingleton_ZalnoRel_MGame, with MBaseSingleton as
/// its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MGameWrap
{
	/// <summary>
	/// Binds the Lua class MSingleton_ZalnoRel_MGame with three methods, __tostring and two
	/// read-only properties (their setter slot is null), all registered between BeginClass and
	/// EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MGame>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MGame");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Lua calls this as obj:Init(), so the singleton is argument 1 and a count other than
			// one is refused.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGame> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGame>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGame>>(L, 1);
			bool o = obj.Init();
			// Init's bool result is pushed, and returning 1 tells Lua one value came back.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			// Any C# exception is turned into a Lua error here instead of leaving the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGame> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGame>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGame>>(L, 1);
			obj.Uninit();
			// Uninit has no result, so nothing is pushed and zero values are returned.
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
			// The overload is chosen by argument count: obj:OnLogout() calls the parameterless
			// form, obj:OnLogout(true) passes needWait, and any other count raises the
			// invalid-arguments error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MGame> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGame>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGame>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MGame> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGame>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGame>>(L, 1);
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MGame>.OnLogout");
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
			// Read as a static property, it takes no arguments and pushes the current singleton.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MGame>.singleton);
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
		// Declared outside the try so the catch can hand o to toluaL_exception, which can then
		// report indexing IsInited on a nil value.
		object o = null;

		try
		{
			// ToObject checks no type, so a wrong or nil argument fails at the cast or at IsInited
			// and lands in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGame> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGame>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
