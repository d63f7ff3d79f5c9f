/*
 * Exposes ZalnoRel.MSceneTriggerHUD to Lua through ToLua. Register opens a class table, binds each
 * static callback under the name Lua will use, and then closes the table. Each callback receives
 * the Lua state, reads self from stack slot 1 and any arguments from the slots after it, calls the
 * matching member on the C# object, and returns how many values it pushed (0 or 1). Methods
 * validate self with CheckObject, while property accessors fetch it with ToObject and a cast.
 * Every callback catches exceptions and hands them to toluaL_exception, so C# failures reach Lua
 * as Lua errors.
 */
using System;
using LuaInterface;
using TALNEVEX;
using ZalnoRel;
using System.Collections.Generic;
using PbLocal;
using UnityEngine;
using Object = UnityEngine.Object;


public class ZalnoRel_MSceneTriggerHUDWrap 
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it lands
	/// in this class's table; moving a registration outside that pair would leave the name unbound.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type is registered as the base, so Lua lookups that miss here fall back to
		// System.Object's binding.
		L.BeginClass(typeof(ZalnoRel.MSceneTriggerHUD), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("onPlayerTriggerEnter", onPlayerTriggerEnter);
		L.RegFunction("onPlayerTriggerLeave", onPlayerTriggerLeave);
		L.RegFunction("AddUidOnSeat", AddUidOnSeat);
		L.RegFunction("RemoveUidOnSeat", RemoveUidOnSeat);
		L.RegFunction("CopyFrom", CopyFrom);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("SyncData", SyncData);
		// "New" maps to a constructor that accepts no arguments; any other argument count raises a
		// Lua error.
		L.RegFunction("New", _CreateZalnoRel_MSceneTriggerHUD);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These six properties are registered with a null setter, so Lua code can read them but
		// has no assignment bound through this wrapper.
		L.RegVar("ClassType", get_ClassType, null);
		L.RegVar("Id", get_Id, null);
		L.RegVar("TriggerBase", get_TriggerBase, null);
		L.RegVar("ObjRef", get_ObjRef, null);
		L.RegVar("SceneObjInfo", get_SceneObjInfo, null);
		L.RegVar("TableRow", get_TableRow, null);
		L.RegVar("InTrigger", get_InTrigger, null);
		// Only the two Action callbacks have both a getter and a setter, which lets Lua scripts
		// install their own enter and exit handlers.
		L.RegVar("OnPlayerEnter", get_OnPlayerEnter, set_OnPlayerEnter);
		L.RegVar("OnPlayerExit", get_OnPlayerExit, set_OnPlayerExit);
		L.EndClass();
	}

	/// <summary>
	/// For example, New() sees lua_gettop return 0, builds the object and pushes it (1 result),
	/// while New(5) sees 1 and falls into the error branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneTriggerHUD(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneTriggerHUD obj = new ZalnoRel.MSceneTriggerHUD();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneTriggerHUD.New");
			}
		}
		catch (Exception e)
		{
			// The catch converts any exception, including one thrown inside the constructor, into
			// a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly three stack values: self, the wall trigger and the wall data. It pushes
	/// Init's boolean result as the single return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			ZalnoRel.MSceneWallTrigger arg0 = (ZalnoRel.MSceneWallTrigger)ToLua.CheckObject<ZalnoRel.MSceneWallTrigger>(L, 2);
			// The PbLocal type is checked with the non-generic CheckObject overload, given a
			// runtime Type, rather than the generic form used for the ZalnoRel types.
			PbLocal.MSceneWallData arg1 = (PbLocal.MSceneWallData)ToLua.CheckObject(L, 3, typeof(PbLocal.MSceneWallData));
			bool o = obj.Init(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self, calls Uninit and returns nothing to Lua; a call with extra arguments fails
	/// CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same single-argument shape as Uninit: self only, no results pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on the argument count because the collider is optional from Lua.
	/// obj:onPlayerTriggerEnter() gives a count of 1 and passes null, obj:onPlayerTriggerEnter(c)
	/// gives 2 and passes c, and any other count throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onPlayerTriggerEnter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
				// Lua omitted the collider, so null is forwarded and the C# method must tolerate a
				// missing collider.
				obj.onPlayerTriggerEnter(null);
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
				ZalnoRel.MSceneWallBoxCollider arg0 = (ZalnoRel.MSceneWallBoxCollider)ToLua.CheckObject<ZalnoRel.MSceneWallBoxCollider>(L, 2);
				obj.onPlayerTriggerEnter(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneTriggerHUD.onPlayerTriggerEnter");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors onPlayerTriggerEnter: a count of 1 forwards a null collider, a count of 2 forwards
	/// the checked collider, and any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onPlayerTriggerLeave(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
				obj.onPlayerTriggerLeave(null);
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
				ZalnoRel.MSceneWallBoxCollider arg0 = (ZalnoRel.MSceneWallBoxCollider)ToLua.CheckObject<ZalnoRel.MSceneWallBoxCollider>(L, 2);
				obj.onPlayerTriggerLeave(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneTriggerHUD.onPlayerTriggerLeave");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self plus one unsigned 64-bit uid. The count of 2 includes self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUidOnSeat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			// tolua_checkuint64 reads a ulong, so full 64-bit uids keep every bit instead of being
			// squeezed through a Lua double.
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.AddUidOnSeat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument shape as AddUidOnSeat: self and a ulong uid read with tolua_checkuint64, with
	/// nothing returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveUidOnSeat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveUidOnSeat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and a PbLocal.MSceneWallData and forwards it to CopyFrom; no value goes back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyFrom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			PbLocal.MSceneWallData arg0 = (PbLocal.MSceneWallData)ToLua.CheckObject(L, 2, typeof(PbLocal.MSceneWallData));
			obj.CopyFrom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as CopyFrom, with the wall data going to CopyTo. Any change to the object is
	/// visible to Lua only through the reference Lua already holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			PbLocal.MSceneWallData arg0 = (PbLocal.MSceneWallData)ToLua.CheckObject(L, 2, typeof(PbLocal.MSceneWallData));
			obj.CopyTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 1);
			// SyncData takes the server-side TALNEVEX.WallData, not the local PbLocal type used by
			// CopyFrom and CopyTo.
			TALNEVEX.WallData arg0 = (TALNEVEX.WallData)ToLua.CheckObject(L, 2, typeof(TALNEVEX.WallData));
			// The flag must be a Lua boolean; luaL_checkboolean raises a Lua error for other
			// types.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SyncData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters use ToObject and a plain cast instead of CheckObject. A nil self leaves obj null,
	/// the property read throws, and the catch reports it with o and the nil-value message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClassType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			PbLocal.SceneWallType ret = obj.ClassType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the member being read, so the Lua error points at ClassType.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClassType on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int Id as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			int ret = obj.Id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	/// <summary>
	/// Returns the trigger object through ToLua.Push, while ObjRef, SceneObjInfo and TableRow below
	/// use PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TriggerBase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			ZalnoRel.MSceneWallTrigger ret = obj.TriggerBase;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerBase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjRef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef ret = obj.ObjRef;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjRef on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneObjInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			ZalnoRel.MSceneObjInfo ret = obj.SceneObjInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneObjInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TableRow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			ZalnoRel.SceneObjTable.RowData ret = obj.TableRow;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TableRow on a nil value");
		}
	}

	/// <summary>
	/// Pushes InTrigger as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InTrigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			bool ret = obj.InTrigger;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InTrigger on a nil value");
		}
	}

	/// <summary>
	/// Returns the current Action (possibly null) so Lua can inspect or chain the enter handler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayerEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			System.Action ret = obj.OnPlayerEnter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerEnter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnPlayerExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			System.Action ret = obj.OnPlayerExit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerExit on a nil value");
		}
	}

	/// <summary>
	/// CheckDelegate converts the Lua value in slot 2 into a System.Action and assigns it,
	/// replacing any handler already stored in OnPlayerEnter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnPlayerEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnPlayerEnter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerEnter on a nil value");
		}
	}

	/// <summary>
	/// Works the same way as set_OnPlayerEnter: the converted Action replaces the value stored in
	/// OnPlayerExit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnPlayerExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD obj = (ZalnoRel.MSceneTriggerHUD)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnPlayerExit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPlayerExit on a nil value");
		}
	}
}
