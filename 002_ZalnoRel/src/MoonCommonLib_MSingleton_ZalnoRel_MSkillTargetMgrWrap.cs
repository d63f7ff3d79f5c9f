/*
 * This class binds the skill-target singleton for Lua. Register runs once against a LuaState and
 * maps three methods, a tostring metamethod and two read-only properties onto the class table. The
 * callbacks keep no state of their own: each one reads the Lua stack, forwards the call to the C#
 * object or the static singleton field, and pushes whatever the member returns.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds MSingleton&lt;MSkillTargetMgr&gt; for Lua as MSingleton_ZalnoRel_MSkillTargetMgr,
/// inheriting from the MBaseSingleton binding.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MSkillTargetMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MSkillTargetMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// singleton is static, so its getter ignores the stack. IsInited is an instance property
		// and needs the object at slot 1.
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			// Uninit accepts exactly one value, the receiver, and CheckObject then rejects a
			// slot-1 value of any other type.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>>(L, 1);
			obj.Uninit();
			// Uninit returns nothing, so 0 results go back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>>(L, 1);
				// In the two-argument form, slot 2 must hold a real boolean. A number or nil there
				// raises a Lua error and does not call the overload.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>.OnLogout");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>.singleton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInited(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike Init and Uninit, this getter reads slot 1 with ToObject and does a plain
			// cast. A nil receiver therefore surfaces as an exception, which the catch turns into
			// the nil-index message using o.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSkillTargetMgr>)o;
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
