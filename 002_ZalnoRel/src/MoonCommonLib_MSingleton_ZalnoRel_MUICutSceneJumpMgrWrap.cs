/// <summary>
/// Binds the MSingleton base, specialised for MUICutSceneJumpMgr, into a Lua state with ToLua.
/// Register creates the Lua class and pairs each name with a static callback that takes the raw Lua
/// state pointer. Each callback validates the receiver on stack slot 1 and forwards to the C#
/// member. It pushes at most one result and returns that count. Failures inside the calls come back
/// to Lua as errors through toluaL_exception.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MUICutSceneJumpMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Lua sees this class under the flattened name in the third argument, with MBaseSingleton
		// given as its base type.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MUICutSceneJumpMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The getters are registered with no setter, so Lua can read singleton and IsInited but
		// not assign them.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless the call passed just the receiver, as
			// obj:Init() does.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One value, the boolean from Init, is left for the Lua caller.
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
			MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>>(L, 1);
			obj.Uninit();
			// Uninit returns nothing, so zero results are reported to Lua.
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
			// lua_gettop gives the number of values the call passed, and that count selects the
			// overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>>(L, 1);
				// A call with only the receiver behaves as OnLogout(true).
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>)LuaInterface.ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>>(L, 1);
				// The second slot must hold a Lua boolean, or luaL_checkboolean raises an error.
				bool _is = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(_is);
				return 0;
			}
			// Reached for any count other than 1 or 2.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>.OnLogout");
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
			// The static singleton field is read directly, so the getter ignores the stack
			// contents.
			LuaInterface.ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>.singleton);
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
			// Fetched without a type check; a nil or foreign value fails at the cast or the
			// property read below and is handled in catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>)o;
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The extra arguments let the error say IsInited was read on a nil value when o holds
			// nothing usable.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
