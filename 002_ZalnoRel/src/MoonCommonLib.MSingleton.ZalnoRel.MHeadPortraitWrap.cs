/// <summary>
/// Exposes MSingleton&lt;MHeadPortrait&gt; to Lua as MSingleton_ZalnoRel_MHeadPortrait, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MHeadPortraitWrap
{
	/// <summary>
	/// Registers MSingleton_ZalnoRel_MHeadPortrait on the given state; scripts can reach these
	/// members only after EndClass has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MBaseSingleton as the base links this table to the base table for members not
		// registered here.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MHeadPortrait");
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaInterface.LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaInterface.LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("singleton", new LuaInterface.LuaCSFunction(get_singleton), null);
		// IsInited gets a getter but no setter, so Lua can only read it.
		L.RegVar("IsInited", new LuaInterface.LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the instance, is allowed, which matches the colon form
			// obj:Init().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait> obj = (MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>>(L, 1);
			bool o = obj.Init();
			// The boolean result of Init goes onto the stack, and the 1 returned counts it.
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
			MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait> obj = (MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>>(L, 1);
			obj.Uninit();
			// Uninit pushes nothing, so the count is 0.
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
			// The number of values on the Lua stack chooses between the two OnLogout overloads.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait> obj = (MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait> obj = (MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>>(L, 1);
				// needWait must be a Lua boolean; a number or string in slot 2 is a Lua error.
				bool needWait = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(needWait);
				return 0;
			}
			else
			{
				// Any argument count other than 1 or 2 raises this error, which names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>.OnLogout");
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
			// The static singleton is read, so Lua can use
			// MSingleton_ZalnoRel_MHeadPortrait.singleton without an instance.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>.singleton);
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
		// o stays visible in the catch block, which uses it to tell a nil receiver from other
		// failures.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A direct C# cast: it throws InvalidCastException when slot 1 holds an object of
			// another type.
			MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait> obj = (MoonCommonLib.MSingleton<ZalnoRel.MHeadPortrait>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// If o is null, this reports the given nil-index message instead of a bare
			// null-reference error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
