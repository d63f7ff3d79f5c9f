/// <summary>
/// Exposes MSingleton&lt;MGlobalConfig&gt; to Lua under the name
/// MSingleton_ZalnoRel_MGlobalConfig, with MBaseSingleton as its Lua base class so inherited
/// members resolve through it.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MGlobalConfigWrap
{
	/// <summary>
	/// Call this with a live LuaState before any script uses MSingleton_ZalnoRel_MGlobalConfig; the
	/// calls between BeginClass and EndClass build that one class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MGlobalConfig");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing null as the setter leaves singleton readable but not writable from Lua.
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets ahead-of-time compiled builds pass this static method to native Lua as a
	/// callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// The only argument accepted is the receiver, so scripts must call obj:Init(); a call
			// with no receiver fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>>(L, 1);
			bool o = obj.Init();
			// Returning 1 tells Lua that one value was pushed: the boolean from Init.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			// The C# exception becomes a Lua error here, so it does not unwind through the native
			// call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>>(L, 1);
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
			// The argument count picks the C# overload: obj:OnLogout() gives 1, and
			// obj:OnLogout(true) gives 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>>(L, 1);
				// A non-boolean second argument, such as obj:OnLogout(1), raises a Lua error here.
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				// Counts other than 1 or 2, such as 0 or 3, end here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>.OnLogout");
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
			// The value comes from the static field, so nothing needs to be on the Lua stack.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>.singleton);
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
		// o is declared before the try so that the catch block can still pass it on.
		object o = null;

		try
		{
			// This read has no type check; the cast below throws if slot 1 holds another type, and
			// reading IsInited throws if it is nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig> obj = (MoonCommonLib.MSingleton<ZalnoRel.MGlobalConfig>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o lets the handler use the nil-index message when the receiver was missing.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
