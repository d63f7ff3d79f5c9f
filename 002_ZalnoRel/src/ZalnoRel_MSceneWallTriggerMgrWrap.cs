/// <summary>
/// Exposes ZalnoRel.MSceneWallTriggerMgr to Lua through ToLua, registering it as a subclass of
/// MoonCommonLib.MSingleton closed over itself. Each method callback checks the argument count,
/// takes self from stack slot 1, converts the remaining slots to C# types, calls the manager and
/// returns the number of values pushed back. Dynamic trigger ids cross as 64-bit unsigned values,
/// while static trigger ids and HUD selection ids cross as truncated Lua numbers. OnLogout and the
/// constructor choose their path from the raw argument count. Any C# exception becomes a Lua error
/// through toluaL_exception.
/// </summary>
public class ZalnoRel_MSceneWallTriggerMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base is the generic singleton type closed over this manager, so members it declares
		// reach Lua through that base's binding rather than this one.
		L.BeginClass(typeof(ZalnoRel.MSceneWallTriggerMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>));
		L.RegFunction("SetTriggerEnableMask", SetTriggerEnableMask);
		L.RegFunction("AddStaicWallTrigger", AddStaicWallTrigger);
		L.RegFunction("ClearWallTriggers", ClearWallTriggers);
		L.RegFunction("GetDynamicWallTrigger", GetDynamicWallTrigger);
		L.RegFunction("RemoveDynamicWallTrigger", RemoveDynamicWallTrigger);
		L.RegFunction("AddOrUpdateDynamicWallTrigger", AddOrUpdateDynamicWallTrigger);
		L.RegFunction("ShowStaticWallTriggers", ShowStaticWallTriggers);
		L.RegFunction("RefreshWallTriggers", RefreshWallTriggers);
		L.RegFunction("SelectSceneObjHudByTriggerId", SelectSceneObjHudByTriggerId);
		L.RegFunction("Update", Update);
		L.RegFunction("OnLogout", OnLogout);
		// New calls the parameterless constructor directly, giving Lua its own instance.
		// __tostring maps to ToLua's op_ToString.
		L.RegFunction("New", _CreateZalnoRel_MSceneWallTriggerMgr);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// AllTriggers and TriggerHudEnabled have getters only; the null setters make them
		// read-only from Lua.
		L.RegVar("AllTriggers", get_AllTriggers, null);
		L.RegVar("TriggerHudEnabled", get_TriggerHudEnabled, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZalnoRel_MSceneWallTriggerMgr(System.IntPtr L)
	{
		try
		{
			// Only an argument-free New() is accepted; a count above 0 reaches the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneWallTriggerMgr obj = new ZalnoRel.MSceneWallTriggerMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneWallTriggerMgr.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTriggerEnableMask(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			// Slot 2 must hold a TriggerHudEnableEnum value as pushed by ToLua, and CheckObject
			// rejects any other type with a Lua error.
			ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum arg0 = (ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum));
			// The on/off flag must be an actual Lua boolean; luaL_checkboolean rejects nil or
			// numbers instead of treating them as false.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetTriggerEnableMask(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddStaicWallTrigger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			// Static trigger ids arrive as a Lua double truncated toward zero by the int cast, so
			// 12.0 and 12.9 both become 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The trigger must already be a C# MSceneWallTrigger object handed to Lua; a Lua table
			// or other type fails here.
			ZalnoRel.MSceneWallTrigger arg1 = (ZalnoRel.MSceneWallTrigger)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTrigger>(L, 3);
			obj.AddStaicWallTrigger(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearWallTriggers(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearWallTriggers(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDynamicWallTrigger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			// Dynamic triggers are looked up by a 64-bit unsigned id read with tolua's uint64
			// reader, which keeps full precision beyond 2^53.
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MSceneWallTrigger o = obj.GetDynamicWallTrigger(arg0);
			// The cast selects the UnityEngine.Object overload of Push, which compiles only
			// because MSceneWallTrigger derives from UnityEngine.Object. A null result reaches Lua
			// as nil.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveDynamicWallTrigger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveDynamicWallTrigger(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddOrUpdateDynamicWallTrigger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			// Slot 3 carries the wall description as a TALNEVEX.WallData object. The id in slot 2
			// uses the same uint64 reading as GetDynamicWallTrigger and RemoveDynamicWallTrigger,
			// so the three calls agree on keys.
			TALNEVEX.WallData arg1 = (TALNEVEX.WallData)LuaInterface.ToLua.CheckObject(L, 3, typeof(TALNEVEX.WallData));
			obj.AddOrUpdateDynamicWallTrigger(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowStaticWallTriggers(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			obj.ShowStaticWallTriggers();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshWallTriggers(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			obj.RefreshWallTriggers();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SelectSceneObjHudByTriggerId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			// The id is a Lua double truncated to int, matching how AddStaicWallTrigger reads its
			// id.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SelectSceneObjHudByTriggerId(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
			// The single numeric argument arrives as a Lua double and is narrowed to float before
			// the manager's Update runs.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnLogout(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The flag is optional. obj:OnLogout() gives a count of 1 and passes true, so omitting
			// it behaves like obj:OnLogout(true).
			if (count == 1)
			{
				ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
				obj.OnLogout(true);
				return 0;
			}
			else if (count == 2)
			{
				// With the flag present the count is 2, and the given boolean is forwarded
				// unchanged.
				ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)LuaInterface.ToLua.CheckObject<ZalnoRel.MSceneWallTriggerMgr>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// Any other count raises a Lua error, for example 0 from a dot call without self, or 3
			// from an extra argument.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneWallTriggerMgr.OnLogout");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllTriggers(System.IntPtr L)
	{
		// o lives outside the try so the catch can hand the possibly-null receiver to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// A receiver of the wrong type fails the cast, and a nil receiver fails the property
			// read; both exceptions are caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)o;
			System.Collections.Generic.ICollection<ZalnoRel.MSceneWallTrigger> ret = obj.AllTriggers;
			// The collection is pushed as a reference to the C# object, not converted into a Lua
			// table.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllTriggers on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TriggerHudEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MSceneWallTriggerMgr obj = (ZalnoRel.MSceneWallTriggerMgr)o;
			bool ret = obj.TriggerHudEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerHudEnabled on a nil value");
		}
	}
}
