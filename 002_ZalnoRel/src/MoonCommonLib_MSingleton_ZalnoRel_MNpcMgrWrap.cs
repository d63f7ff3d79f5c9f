/// <summary>
/// Exposes MSingleton&lt;MNpcMgr&gt; to Lua through ToLua. Register declares the Lua class
/// "MSingleton_ZalnoRel_MNpcMgr" with MBaseSingleton as its base, then binds the static callbacks
/// below to Lua names. Each callback reads its arguments from the Lua stack L, with the instance as
/// argument 1, calls the matching member, pushes any result and returns how many values it pushed.
/// .NET exceptions are caught in every callback and handed to toluaL_exception so they surface as
/// Lua errors.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MNpcMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MNpcMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The null setter makes singleton and IsInited read-only from Lua; they are read as
		// fields, not called.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Only one argument, the instance, is accepted; CheckObject raises a Lua error if
			// argument 1 is not an MSingleton<MNpcMgr>.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>>(L, 1);
			
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Uninit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>>(L, 1);
			
			obj.Uninit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			// OnLogout has two overloads, so the argument count picks one: 1 means the instance
			// alone, 2 means the instance plus a boolean.
			int countOfArgs = LuaInterface.LuaDLL.lua_gettop(L);

			if (countOfArgs == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (countOfArgs == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// Any other count, such as 0 or 3, ends here as a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>.OnLogout");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_singleton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>.singleton);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInited(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read to toluaL_exception for
		// the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject (L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
