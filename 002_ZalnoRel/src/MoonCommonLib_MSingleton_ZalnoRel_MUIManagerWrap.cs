/// <summary>
/// Makes MSingleton&lt;MUIManager&gt; callable from Lua via the ToLua binding API. Register builds
/// the Lua class and maps the names Init, Uninit, OnLogout and __tostring plus two read-only
/// properties onto the static callbacks. Each callback pulls its receiver from stack slot 1, runs
/// the C# member and pushes any result. The integer it returns is the number of results for Lua.
/// Exceptions are converted to Lua errors in each callback's catch block.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MUIManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// MBaseSingleton is passed as the base type, and the string is the name the class gets in
		// Lua.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIManager>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MUIManager");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		// __tostring uses the shared ToLua formatter, so tostring() works on the object from Lua.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Read-only properties: the setter slot is null.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Only a single argument is allowed, the receiver; extra arguments raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIManager>>(L, 1);
			bool o = obj.Init();
			// The boolean from Init is pushed and reported as one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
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
			MoonCommonLib.MSingleton<ZalnoRel.MUIManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIManager>>(L, 1);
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
			// The stack depth decides which OnLogout form is used.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIManager>>(L, 1);
				// With only the receiver present, the flag defaults to true.
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIManager>>(L, 1);
				// Slot 2 is checked as a boolean before the call.
				bool _is = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(_is);
				return 0;
			}
			// Other argument counts, for example 3, raise this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MUIManager>.OnLogout");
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
			// No receiver is needed for the static field; its value is pushed as-is.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MUIManager>.singleton);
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
		// Kept outside try so the catch block can report what was read from slot 1.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIManager>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// o travels with the message, so a nil receiver yields an error about indexing
			// IsInited on nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
