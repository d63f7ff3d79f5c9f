/// <summary>
/// Publishes MSingleton&lt;MUIModelManagerEx&gt; to Lua using ToLua. Register opens a Lua class and
/// binds names to the static callbacks, each of which matches the LuaCSFunction delegate. A
/// callback checks the Lua stack for a receiver of the right type, invokes the singleton member and
/// pushes its result if it has one. The returned int is how many values Lua receives. Exceptions
/// are caught in every callback and reported as Lua errors.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MUIModelManagerExWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with MBaseSingleton as its base type under a flattened Lua name.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MUIModelManagerEx");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// No setter is given, so singleton and IsInited are read-only from Lua.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled runtimes
	/// need for methods called from unmanaged code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the receiver, passed by a colon call.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Init's boolean is returned as one Lua value.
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
			MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>>(L, 1);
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
			// The number of passed values selects the overload: 1 or 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>>(L, 1);
				// The receiver-only form passes true for the flag.
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>>(L, 1);
				// A non-boolean second value makes luaL_checkboolean raise an error.
				bool _is = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(_is);
				return 0;
			}
			// Any count besides 1 or 2 raises this error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>.OnLogout");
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
			// The static singleton field is pushed without reading any stack slot.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>.singleton);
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
		object o = null;

		try
		{
			// No type check is done here, so a bad value only fails at the cast or the read and
			// reaches catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIModelManagerEx>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The error message covers the nil receiver case, with o passed along.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
