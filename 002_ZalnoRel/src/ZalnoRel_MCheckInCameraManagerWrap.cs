/*
 * Exposes the static members of ZalnoRel.MCheckInCameraManager to Lua through ToLua. Register must
 * run on a LuaState before Lua can reach any of these callbacks, because it binds each Lua name to
 * a static method here. Every callback reads its arguments from the Lua stack and calls the
 * matching static manager member. It then pushes any result and returns how many values it pushed;
 * a caught exception is turned into a Lua error by toluaL_exception. Overloaded methods are chosen
 * by argument count, with missing trailing arguments filled with CheckInCameraType.Normal or 0f.
 * The manager's static dictionaries are shared state, and Lua can read them or, where a setter is
 * registered, replace them whole.
 */
using System;
using LuaInterface;

/// <summary>
/// ToLua binding that exposes ZalnoRel.MCheckInCameraManager to Lua. Each callback reads its
/// arguments from the Lua stack, calls the static manager member, and returns the number of values
/// pushed back to Lua.
/// </summary>
public class ZalnoRel_MCheckInCameraManagerWrap
{
	/// <summary>
	/// Binds every Lua-visible name to its callback and must be called once per LuaState before Lua
	/// code touches the class; a name left out here is invisible to Lua even though its callback
	/// exists below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The class is declared with MSingleton<MCheckInCameraManager> as its base type, so Lua
		// lookups of members not registered here, such as inherited singleton members, go to that
		// base type's registration.
		L.BeginClass(typeof(ZalnoRel.MCheckInCameraManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>), null);
		L.RegFunction("GetTriggerIds", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.GetTriggerIds));
		L.RegFunction("IsInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.IsInCamera));
		L.RegFunction("OnSceneLoaded", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.OnSceneLoaded));
		L.RegFunction("OnLeaveScene", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.OnLeaveScene));
		L.RegFunction("ToCameraData", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.ToCameraData));
		L.RegFunction("AddNpcComponent", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddNpcComponent));
		L.RegFunction("AddMonsterComponent", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddMonsterComponent));
		L.RegFunction("AddEntityComponent", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddEntityComponent));
		L.RegFunction("AddNpcCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddNpcCheckInCamera));
		L.RegFunction("RemoveNpcCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.RemoveNpcCheckInCamera));
		L.RegFunction("AddMonsterCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddMonsterCheckInCamera));
		L.RegFunction("RemoveMonsterCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.RemoveMonsterCheckInCamera));
		L.RegFunction("AddEntityCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddEntityCheckInCamera));
		L.RegFunction("RemoveEntityCheckInCamera", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.RemoveEntityCheckInCamera));
		L.RegFunction("AddViewPort", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddViewPort));
		L.RegFunction("RemoveViewPort", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.RemoveViewPort));
		L.RegFunction("AddCheckInCameraById", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.AddCheckInCameraById));
		L.RegFunction("RemoveCheckInCameraById", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.RemoveCheckInCameraById));
		L.RegFunction("OnLogout", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.OnLogout));
		// Lua's New maps to the constructor callback, which accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap._CreateZalnoRel_MCheckInCameraManager));
		// Lets Lua tostring() on a manager object produce its .NET string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Pairs a getter with a setter; the three entries below that pass null as the setter are
		// read-only from Lua.
		L.RegVar("PositionCheckInCameraTriggers", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_PositionCheckInCameraTriggers), new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.set_PositionCheckInCameraTriggers));
		L.RegVar("VisibleComponents", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_VisibleComponents), null);
		L.RegVar("VisibleViewPortTriggers", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_VisibleViewPortTriggers), null);
		L.RegVar("NpcCheckInCameraData", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_NpcCheckInCameraData), new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.set_NpcCheckInCameraData));
		L.RegVar("MonsterCheckInCameraData", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_MonsterCheckInCameraData), new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.set_MonsterCheckInCameraData));
		L.RegVar("EntityCheckInCameraData", new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.get_EntityCheckInCameraData), new LuaCSFunction(ZalnoRel_MCheckInCameraManagerWrap.set_EntityCheckInCameraData));
		// Closes the class scope opened by BeginClass; registrations issued after this would not
		// belong to this class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need in order to build a native entry point for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MCheckInCameraManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed; any count other than zero falls
			// to the error branch, so New(x) raises a Lua error instead of ignoring x.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MCheckInCameraManager o = new ZalnoRel.MCheckInCameraManager();
				// The new instance is pushed as one return value, which the result of 1 reports to
				// Lua.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCheckInCameraManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTriggerIds(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises a Lua error when the count is not exactly zero, so a stray
			// argument is rejected rather than ignored.
			ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.List<int> triggerIds = ZalnoRel.MCheckInCameraManager.GetTriggerIds();
			// The list is pushed as a single object value, so Lua receives one return value, not
			// one value per id.
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, triggerIds);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The position is read from stack slot 1 as a Vector3; the boolean answer is then
			// pushed as the sole return value.
			UnityEngine.Vector3 position = ToLua.ToVector3(L, 1);
			bool b = ZalnoRel.MCheckInCameraManager.IsInCamera(position);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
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
			// Takes no arguments and returns none; the 0 result tells Lua that nothing was pushed.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MCheckInCameraManager.OnSceneLoaded();
			result = 0;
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
			// Pairs with OnSceneLoaded above; both are parameterless calls forwarded straight to
			// the manager.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MCheckInCameraManager.OnLeaveScene();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToCameraData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 does not hold a
			// CheckInCameraTable.RowData, so ToCameraData only ever sees that type.
			ZalnoRel.CheckInCameraTable.RowData tableData = (ZalnoRel.CheckInCameraTable.RowData)ToLua.CheckObject<ZalnoRel.CheckInCameraTable.RowData>(L, 1);
			ZalnoRel.MCheckInCameraData d = ZalnoRel.MCheckInCameraManager.ToCameraData(tableData);
			// The converted data is pushed with PushValue and returned as a single value.
			ToLua.PushValue<ZalnoRel.MCheckInCameraData>(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNpcComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold an MNpc; no height or radius is passed here, unlike the monster and
			// entity variants that follow.
			ZalnoRel.MNpc mNpc = (ZalnoRel.MNpc)ToLua.CheckObject<ZalnoRel.MNpc>(L, 1);
			ZalnoRel.MCheckInCameraManager.AddNpcComponent(mNpc);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMonsterComponent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MEntity entity = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 1);
			// luaL_checknumber returns a double that is narrowed to float, so a height such as
			// 1.75 arrives as 1.75f, and a non-number in slot 2 raises a Lua error.
			float entityHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			float configRadius = (float)LuaDLL.luaL_checknumber(L, 3);
			ZalnoRel.MCheckInCameraManager.AddMonsterComponent(entity, entityHeight, configRadius);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEntityComponent(IntPtr L)
	{
		int result;
		try
		{
			// Same three-argument shape as AddMonsterComponent: entity, height, radius, all
			// required.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MEntity entity = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 1);
			float entityHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			float configRadius = (float)LuaDLL.luaL_checknumber(L, 3);
			ZalnoRel.MCheckInCameraManager.AddEntityComponent(entity, entityHeight, configRadius);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNpcCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			// The argument count from 2 to 5 picks the overload; each extra argument replaces one
			// default, in the order type, fade-in, fade-out.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// The (int) cast truncates toward zero, so a Lua value of 7.9 becomes trigger
				// instance id 7.
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				// With only two arguments, for example (5, 12), the call becomes
				// AddNpcCheckInCamera(5, 12, Normal, 0f, 0f).
				ZalnoRel.MCheckInCameraManager.AddNpcCheckInCamera(triggerInstanceId, triggerId, ZalnoRel.CheckInCameraType.Normal, 0f, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The trigger type in slot 3 must be a CheckInCameraType object; a plain Lua
				// number there fails the check.
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				ZalnoRel.MCheckInCameraManager.AddNpcCheckInCamera(triggerInstanceId, triggerId, triggerType, 0f, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				// With four arguments only the fade-in is supplied, so (5, 12, t, 0.5) yields
				// fade-in 0.5f and fade-out 0f.
				ZalnoRel.MCheckInCameraManager.AddNpcCheckInCamera(triggerInstanceId, triggerId, triggerType, fadeInDuration, 0f);
				result = 0;
			}
			else if (num == 5)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				float fadeOutDuration = (float)LuaDLL.luaL_checknumber(L, 5);
				ZalnoRel.MCheckInCameraManager.AddNpcCheckInCamera(triggerInstanceId, triggerId, triggerType, fadeInDuration, fadeOutDuration);
				result = 0;
			}
			else
			{
				// Counts below 2 or above 5 raise a Lua error that names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCheckInCameraManager.AddNpcCheckInCamera");
			}
		}
		catch (Exception e)
		{
			// Any .NET exception from argument checks or from the manager is converted to a Lua
			// error here rather than escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveNpcCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Removal needs only the instance id used when adding, not the trigger id.
			int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MCheckInCameraManager.RemoveNpcCheckInCamera(triggerInstanceId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMonsterCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			// Dispatches on argument count exactly like AddNpcCheckInCamera, with the same
			// defaults of Normal, 0f and 0f.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				// The two-argument form supplies Normal and zero fade durations.
				ZalnoRel.MCheckInCameraManager.AddMonsterCheckInCamera(triggerInstanceId, triggerId, ZalnoRel.CheckInCameraType.Normal, 0f, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				ZalnoRel.MCheckInCameraManager.AddMonsterCheckInCamera(triggerInstanceId, triggerId, triggerType, 0f, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				ZalnoRel.MCheckInCameraManager.AddMonsterCheckInCamera(triggerInstanceId, triggerId, triggerType, fadeInDuration, 0f);
				result = 0;
			}
			else if (num == 5)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				float fadeOutDuration = (float)LuaDLL.luaL_checknumber(L, 5);
				// The five-argument form passes every value through unchanged.
				ZalnoRel.MCheckInCameraManager.AddMonsterCheckInCamera(triggerInstanceId, triggerId, triggerType, fadeInDuration, fadeOutDuration);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCheckInCameraManager.AddMonsterCheckInCamera");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveMonsterCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MCheckInCameraManager.RemoveMonsterCheckInCamera(triggerInstanceId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddEntityCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			// Same 2-to-5 argument dispatch as the NPC and monster variants, but the second
			// argument is a 64-bit entity id.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				// The entity id is read with the uint64 helper rather than luaL_checknumber, so it
				// is not routed through a double, which cannot hold every ulong exactly above
				// 2^53.
				ulong entityId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.MCheckInCameraManager.AddEntityCheckInCamera(triggerInstanceId, entityId, ZalnoRel.CheckInCameraType.Normal, 0f, 0f);
				result = 0;
			}
			else if (num == 3)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				ulong entityId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				ZalnoRel.MCheckInCameraManager.AddEntityCheckInCamera(triggerInstanceId, entityId, triggerType, 0f, 0f);
				result = 0;
			}
			else if (num == 4)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				ulong entityId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				// Four arguments give an explicit fade-in and a fade-out of 0f.
				ZalnoRel.MCheckInCameraManager.AddEntityCheckInCamera(triggerInstanceId, entityId, triggerType, fadeInDuration, 0f);
				result = 0;
			}
			else if (num == 5)
			{
				int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
				ulong entityId = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 3, typeof(ZalnoRel.CheckInCameraType));
				float fadeInDuration = (float)LuaDLL.luaL_checknumber(L, 4);
				float fadeOutDuration = (float)LuaDLL.luaL_checknumber(L, 5);
				ZalnoRel.MCheckInCameraManager.AddEntityCheckInCamera(triggerInstanceId, entityId, triggerType, fadeInDuration, fadeOutDuration);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCheckInCameraManager.AddEntityCheckInCamera");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEntityCheckInCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Entity removal is keyed by the 64-bit entity id, not by the trigger instance id used
			// to add it.
			ulong entityId = LuaDLL.tolua_checkuint64(L, 1);
			ZalnoRel.MCheckInCameraManager.RemoveEntityCheckInCamera(entityId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddViewPort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// AddViewPort takes a trigger id, while RemoveViewPort below takes a trigger instance
			// id, so the two calls are not given the same kind of key.
			int triggerId = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MCheckInCameraManager.AddViewPort(triggerId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveViewPort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The value is truncated to int the same way as the other ids.
			int triggerInstanceId = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MCheckInCameraManager.RemoveViewPort(triggerInstanceId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCheckInCameraById(IntPtr L)
	{
		int result;
		try
		{
			// One argument selects the Normal type; two arguments take the type from slot 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 1);
				// A single argument, for example (30), becomes AddCheckInCameraById(30, Normal).
				ZalnoRel.MCheckInCameraManager.AddCheckInCameraById(triggerId, ZalnoRel.CheckInCameraType.Normal);
				result = 0;
			}
			else if (num == 2)
			{
				int triggerId = (int)LuaDLL.luaL_checknumber(L, 1);
				ZalnoRel.CheckInCameraType triggerType = (ZalnoRel.CheckInCameraType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.CheckInCameraType));
				ZalnoRel.MCheckInCameraManager.AddCheckInCameraById(triggerId, triggerType);
				result = 0;
			}
			else
			{
				// Any count other than 1 or 2 raises a Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCheckInCameraManager.AddCheckInCameraById");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveCheckInCameraById(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only the trigger id is needed; no type is passed on removal.
			int triggerId = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MCheckInCameraManager.RemoveCheckInCameraById(triggerId);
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
			// Unlike the other functions, OnLogout works on an instance: slot 1 must hold the
			// manager object, so Lua calls it with colon syntax or passes the manager explicitly.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// The call goes through the MBaseSingleton base type; with only the manager
				// passed, destroyGameObjects defaults to true.
				ZalnoRel.MCheckInCameraManager mcheckInCameraManager = (ZalnoRel.MCheckInCameraManager)ToLua.CheckObject<ZalnoRel.MCheckInCameraManager>(L, 1);
				((MoonCommonLib.MBaseSingleton)mcheckInCameraManager).OnLogout(true);
				result = 0;
			}
			else if (num == 2)
			{
				ZalnoRel.MCheckInCameraManager mcheckInCameraManager = (ZalnoRel.MCheckInCameraManager)ToLua.CheckObject<ZalnoRel.MCheckInCameraManager>(L, 1);
				// The optional second argument must be a boolean, so passing false skips whatever
				// the true path does in OnLogout.
				bool destroyGameObjects = LuaDLL.luaL_checkboolean(L, 2);
				((MoonCommonLib.MBaseSingleton)mcheckInCameraManager).OnLogout(destroyGameObjects);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCheckInCameraManager.OnLogout");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PositionCheckInCameraTriggers(IntPtr L)
	{
		int result;
		try
		{
			// Getters push the manager's static collection as one value; they do not read any
			// arguments.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraTrigger>>(L, ZalnoRel.MCheckInCameraManager.PositionCheckInCameraTriggers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VisibleComponents(IntPtr L)
	{
		int result;
		try
		{
			// VisibleComponents is pushed with PushObject rather than PushSealed, and it has no
			// registered setter, so Lua can only read it.
			ToLua.PushObject(L, ZalnoRel.MCheckInCameraManager.VisibleComponents);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VisibleViewPortTriggers(IntPtr L)
	{
		int result;
		try
		{
			// Read-only from Lua, since Register passes null as its setter.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInViewPortTrigger>>(L, ZalnoRel.MCheckInCameraManager.VisibleViewPortTriggers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			// NPC data is keyed by int and entity data by ulong, matching the id types that the
			// add and remove callbacks above read.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>>(L, ZalnoRel.MCheckInCameraManager.NpcCheckInCameraData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MonsterCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>>(L, ZalnoRel.MCheckInCameraManager.MonsterCheckInCameraData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EntityCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed<System.Collections.Generic.Dictionary<ulong, ZalnoRel.MCheckInCameraData>>(L, ZalnoRel.MCheckInCameraManager.EntityCheckInCameraData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PositionCheckInCameraTriggers(IntPtr L)
	{
		int result;
		try
		{
			// The assigned value is read from stack slot 2, since slot 1 holds the target of the
			// assignment; a value of any other type raises a Lua error.
			System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraTrigger> positionCheckInCameraTriggers = (System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraTrigger>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraTrigger>));
			// The whole dictionary is replaced, so entries in the previous dictionary are no
			// longer reachable through this property.
			ZalnoRel.MCheckInCameraManager.PositionCheckInCameraTriggers = positionCheckInCameraTriggers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NpcCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			// Same slot-2 read and whole-dictionary replacement as the trigger setter.
			System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData> npcCheckInCameraData = (System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>));
			ZalnoRel.MCheckInCameraManager.NpcCheckInCameraData = npcCheckInCameraData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MonsterCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			// Must be a Dictionary<int, MCheckInCameraData>, the same type the getter pushes.
			System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData> monsterCheckInCameraData = (System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ZalnoRel.MCheckInCameraData>));
			ZalnoRel.MCheckInCameraManager.MonsterCheckInCameraData = monsterCheckInCameraData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EntityCheckInCameraData(IntPtr L)
	{
		int result;
		try
		{
			// Entity data uses ulong keys, so the value must be a Dictionary<ulong,
			// MCheckInCameraData>; an int-keyed dictionary fails the type check.
			System.Collections.Generic.Dictionary<ulong, ZalnoRel.MCheckInCameraData> entityCheckInCameraData = (System.Collections.Generic.Dictionary<ulong, ZalnoRel.MCheckInCameraData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ulong, ZalnoRel.MCheckInCameraData>));
			ZalnoRel.MCheckInCameraManager.EntityCheckInCameraData = entityCheckInCameraData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
