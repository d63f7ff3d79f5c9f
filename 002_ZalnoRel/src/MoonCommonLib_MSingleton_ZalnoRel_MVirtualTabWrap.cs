/// <summary>
/// Registers MSingleton&lt;MVirtualTab&gt; with a ToLua Lua state so Lua scripts can drive it.
/// Register creates the class and attaches three methods, a tostring handler and two read-only
/// properties. Each callback reads the receiver from stack slot 1 and calls the C# member. It then
/// pushes any result and returns the number of values pushed. Thrown exceptions are turned into Lua
/// errors within the callback.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MVirtualTabWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type argument is MBaseSingleton, and the Lua-side class gets the flattened
		// name.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MVirtualTab");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter means Lua can read these values but cannot assign them.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Calls with anything other than one stack value raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab> obj = (MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because Init's boolean was pushed.
			return 1;
		}
		catch (System.Exception e)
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
			MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab> obj = (MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// The stack depth tells whether the optional boolean flag was supplied.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab> obj = (MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>>(L, 1);
				// The flag defaults to true when only the receiver is passed.
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab> obj = (MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>>(L, 1);
				// Reads the flag from slot 2, failing if it is not a boolean.
				bool _is = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(_is);
				return 0;
			}
			// Reached for 0, 3 or more values.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>.OnLogout");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_singleton(System.IntPtr L)
	{
		try
		{
			// The static singleton is pushed as the single result.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>.singleton);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInited(System.IntPtr L)
	{
		// Kept outside try so the catch block can pass on the value read from slot 1.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab> obj = (MoonCommonLib.MSingleton<ZalnoRel.MVirtualTab>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver produces the message about indexing IsInited on a nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
