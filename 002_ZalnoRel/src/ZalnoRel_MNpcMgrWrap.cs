/*
 * Exposes the NPC manager to Lua: Register builds a Lua class table for ZalnoRel.MNpcMgr whose
 * entries point at the static callbacks below. Each callback reads the Lua stack, converts numbers
 * and booleans into the C# types the manager expects, calls the matching manager method, and
 * returns how many values it pushed back to Lua. Where the manager has overloads, the callback
 * picks one by argument count and, when counts tie, by the type in slot 3. Every callback catches
 * C# exceptions and turns them into Lua errors, so no exception crosses the native call boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Binds ZalnoRel.MNpcMgr into Lua. Every bound function gets the instance at stack slot 1 and
/// its arguments from slot 2 on, so Lua has to call them with colon syntax.
/// </summary>
public class ZalnoRel_MNpcMgrWrap
{
	/// <summary>
	/// BeginClass opens the class table and EndClass closes it, so every RegFunction has to sit
	/// between them. Giving MSingleton&lt;MNpcMgr&gt; as the base type lets Lua look up members
	/// that are not listed here on that base class's binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MNpcMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MNpcMgr>), null);
		L.RegFunction("OnSceneLoaded", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.OnSceneLoaded));
		L.RegFunction("AddLocalNpc", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.AddLocalNpc));
		L.RegFunction("UpdateLocalNpc", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.UpdateLocalNpc));
		L.RegFunction("RemoveLocalNpc", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.RemoveLocalNpc));
		L.RegFunction("OnLeaveScene", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.OnLeaveScene));
		L.RegFunction("SetNpcVisibility", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.SetNpcVisibility));
		L.RegFunction("GetNpcVisibility", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.GetNpcVisibility));
		L.RegFunction("FindNpcInViewport", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.FindNpcInViewport));
		L.RegFunction("AddNpcInViewport", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.AddNpcInViewport));
		L.RegFunction("RemoveNpcInViewport", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.RemoveNpcInViewport));
		L.RegFunction("ClearNpcInViewport", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.ClearNpcInViewport));
		L.RegFunction("UpdateNpcFxInViewport", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.UpdateNpcFxInViewport));
		L.RegFunction("OnLogout", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.OnLogout));
		L.RegFunction("Uninit", new LuaCSFunction(ZalnoRel_MNpcMgrWrap.Uninit));
		// Lua's MNpcMgr.New() maps to the constructor wrapper, and __tostring lets tostring(mgr)
		// use ToLua's generic string conversion.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MNpcMgrWrap._CreateZalnoRel_MNpcMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Backs MNpcMgr.New. It accepts only a call with no arguments and pushes a newly constructed
	/// manager, so each call yields a separate object. Any argument makes it raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MNpcMgr(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MNpcMgr o = new ZalnoRel.MNpcMgr();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MNpcMgr.New");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error, and its return value
			// becomes the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSceneLoaded(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount counts the instance, so 2 means exactly one real argument, the scene
			// id.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			// The Lua number arrives as a double, and the uint cast drops any fraction, so 1001.9
			// becomes 1001.
			uint sceneId = (uint)LuaDLL.luaL_checknumber(L, 2);
			mNpcMgr.OnSceneLoaded(sceneId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLocalNpc(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by total stack size. With 6 slots, the manager plus five
			// values call the overload without ext. With 7 slots, the ext string sits at slot 6
			// and displayInfoId moves to slot 7. No type check separates the two forms, so callers
			// must keep this exact positional order.
			int num = LuaDLL.lua_gettop(L);
			if (num == 6)
			{
				ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				uint templateId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint objId = (uint)LuaDLL.luaL_checknumber(L, 3);
				Vector3 pos = ToLua.ToVector3(L, 4);
				float dir = (float)LuaDLL.luaL_checknumber(L, 5);
				uint displayInfoId = (uint)LuaDLL.luaL_checknumber(L, 6);
				mNpcMgr.AddLocalNpc(templateId, objId, pos, dir, displayInfoId);
				result = 0;
			}
			else if (num == 7)
			{
				ZalnoRel.MNpcMgr mNpcMgr2 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				uint templateId2 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint objId2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				Vector3 pos2 = ToLua.ToVector3(L, 4);
				float dir2 = (float)LuaDLL.luaL_checknumber(L, 5);
				string ext = ToLua.CheckString(L, 6);
				uint displayInfoId2 = (uint)LuaDLL.luaL_checknumber(L, 7);
				mNpcMgr2.AddLocalNpc(templateId2, objId2, pos2, dir2, ext, displayInfoId2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNpcMgr.AddLocalNpc");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateLocalNpc(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same five-value layout as the six-slot AddLocalNpc form, but CheckArgsCount
			// rejects any other count, so this call has no ext variant.
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			uint templateId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint objId = (uint)LuaDLL.luaL_checknumber(L, 3);
			Vector3 pos = ToLua.ToVector3(L, 4);
			float dir = (float)LuaDLL.luaL_checknumber(L, 5);
			uint displayInfoId = (uint)LuaDLL.luaL_checknumber(L, 6);
			mNpcMgr.UpdateLocalNpc(templateId, objId, pos, dir, displayInfoId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveLocalNpc(IntPtr L)
	{
		int result;
		try
		{
			// Picks among three manager overloads. With only objId, isDestroyCompletely is passed
			// as false. With three slots, the type of slot 3 decides: a number is taken as
			// templateId and a boolean as isDestroyCompletely. With four slots, both values are
			// given.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				uint objId = (uint)LuaDLL.luaL_checknumber(L, 2);
				mNpcMgr.RemoveLocalNpc(objId, false);
				result = 0;
			}
			else
			{
				// The uint test runs before the bool test. So mgr:RemoveLocalNpc(12, 7) reaches
				// the templateId overload, and mgr:RemoveLocalNpc(12, true) falls through to the
				// next branch. A three-slot call whose third value passes neither check ends in
				// the error branch.
				if (num == 3 && TypeChecker.CheckTypes<uint>(L, 3))
				{
					ZalnoRel.MNpcMgr mNpcMgr2 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
					uint objId2 = (uint)LuaDLL.luaL_checknumber(L, 2);
					// lua_tonumber is enough here because CheckTypes has already confirmed that
					// slot 3 holds a number.
					uint templateId = (uint)LuaDLL.lua_tonumber(L, 3);
					mNpcMgr2.RemoveLocalNpc(objId2, templateId, false);
					return 0;
				}
				if (num == 3 && TypeChecker.CheckTypes<bool>(L, 3))
				{
					ZalnoRel.MNpcMgr mNpcMgr3 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
					uint objId3 = (uint)LuaDLL.luaL_checknumber(L, 2);
					bool isDestroyCompletely = LuaDLL.lua_toboolean(L, 3);
					mNpcMgr3.RemoveLocalNpc(objId3, isDestroyCompletely);
					result = 0;
				}
				else if (num == 4)
				{
					ZalnoRel.MNpcMgr mNpcMgr4 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
					uint objId4 = (uint)LuaDLL.luaL_checknumber(L, 2);
					uint templateId2 = (uint)LuaDLL.luaL_checknumber(L, 3);
					bool isDestroyCompletely2 = LuaDLL.luaL_checkboolean(L, 4);
					mNpcMgr4.RemoveLocalNpc(objId4, templateId2, isDestroyCompletely2);
					result = 0;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNpcMgr.RemoveLocalNpc");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLeaveScene(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			mNpcMgr.OnLeaveScene();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNpcVisibility(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			// npcId is cast to int, not to uint as the local-NPC ids are. The cast truncates a
			// fractional value toward zero.
			int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool visible = LuaDLL.luaL_checkboolean(L, 3);
			mNpcMgr.SetNpcVisibility(npcId, visible);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNpcVisibility(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			int npcId = (int)LuaDLL.luaL_checknumber(L, 2);
			// The manager's answer is pushed as a Lua boolean. This is one of only three callbacks
			// here that hand a value back, along with New and FindNpcInViewport.
			bool visibility = mNpcMgr.GetNpcVisibility(npcId);
			LuaDLL.lua_pushboolean(L, visibility);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindNpcInViewport(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With two slots, the manager is called with isHateReq set to false. With three slots,
			// isHateReq is read from slot 3. In both cases the MNpc result is pushed as the single
			// return value.
			if (num == 2)
			{
				ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				int objId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MNpc o = mNpcMgr.FindNpcInViewport(objId, false);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				ZalnoRel.MNpcMgr mNpcMgr2 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				int objId2 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool isHateReq = LuaDLL.luaL_checkboolean(L, 3);
				ZalnoRel.MNpc mNpc = mNpcMgr2.FindNpcInViewport(objId2, isHateReq);
				ToLua.PushObject(L, mNpc);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNpcMgr.FindNpcInViewport");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNpcInViewport(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			int npcMapUID = (int)LuaDLL.luaL_checknumber(L, 2);
			// npcUID is read as a full 64-bit unsigned value, unlike the int cast used for
			// npcMapUID. A double cannot represent every integer above 2^53 exactly.
			ulong npcUID = LuaDLL.tolua_checkuint64(L, 3);
			mNpcMgr.AddNpcInViewport(npcMapUID, npcUID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveNpcInViewport(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			int objId = (int)LuaDLL.luaL_checknumber(L, 2);
			mNpcMgr.RemoveNpcInViewport(objId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearNpcInViewport(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			mNpcMgr.ClearNpcInViewport();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateNpcFxInViewport(IntPtr L)
	{
		int result;
		try
		{
			// Nothing needs converting here; CheckArgsCount(1) only rejects extra arguments after
			// the instance.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			mNpcMgr.UpdateNpcFxInViewport();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLogout(IntPtr L)
	{
		int result;
		try
		{
			// mgr:OnLogout() with no argument passes true for logoutBackToLogin, so it behaves
			// like mgr:OnLogout(true). Pass false explicitly to take the other path.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				mNpcMgr.OnLogout(true);
				result = 0;
			}
			else if (num == 2)
			{
				ZalnoRel.MNpcMgr mNpcMgr2 = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
				bool logoutBackToLogin = LuaDLL.luaL_checkboolean(L, 2);
				mNpcMgr2.OnLogout(logoutBackToLogin);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MNpcMgr.OnLogout");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MNpcMgr mNpcMgr = (ZalnoRel.MNpcMgr)ToLua.CheckObject<ZalnoRel.MNpcMgr>(L, 1);
			mNpcMgr.Uninit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
