/// <summary>
/// Exposes the MoonCommonLib singleton base, closed over MUICameraRTManager, to Lua through ToLua.
/// Register declares the Lua class and binds each Lua-visible name to one of the static callbacks
/// below. Each callback reads its receiver and arguments from the Lua stack passed as L and calls
/// the matching C# member. It then pushes any result and returns how many values it pushed.
/// Exceptions are caught inside every callback and turned into Lua errors, so they do not unwind
/// into the native caller.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MUICameraRTManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The middle argument names MBaseSingleton as the base type, and every registration must
		// sit between BeginClass and EndClass.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MUICameraRTManager");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter leaves singleton and IsInited read-only from Lua.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// runtimes need before unmanaged code can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value, the receiver from a colon call, is accepted; any other
			// count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>>(L, 1);
			bool o = obj.Init();
			// Init's boolean is the single value pushed, matching the return of 1.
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
			MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>>(L, 1);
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
			// The overload is picked by stack depth: 1 is the receiver alone, 2 adds a boolean
			// flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>>(L, 1);
				// With no flag from Lua, true is supplied as the default.
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>>(L, 1);
				bool _is = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(_is);
				return 0;
			}
			// Any other depth, such as 0 or 3, reaches this error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>.OnLogout");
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
			// Static member, so nothing is read from the stack; the current singleton value is
			// pushed as one result.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>.singleton);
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
		// Declared outside try so the catch block can still pass on whatever slot 1 held.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong or nil receiver fails at the cast or the
			// property read and lands in catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
