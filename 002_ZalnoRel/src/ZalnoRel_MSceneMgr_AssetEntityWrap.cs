/*
 * Binds a single spawn-entry type to a ToLua LuaState with a no-argument New, __tostring and
 * get/set pairs for four fields. Register maps Lua names to static callbacks, and each callback
 * then pulls the instance from stack slot 1, reads or writes one field and returns the number of
 * values pushed. Each field kind uses its own conversion: the enum and the Vector3 go through
 * ToLua helpers, and the two int fields go through raw Lua number calls. Exceptions in any
 * callback are caught and passed to toluaL_exception.
 */
using UnityEngine;
using LuaInterface;
using System;
/// <summary>
/// Exposes ZalnoRel.MSceneMgr.AssetEntity to Lua, one spawn entry with a type, id, count and
/// position.
/// </summary>
public class ZalnoRel_MSceneMgr_AssetEntityWrap
{
	/// <summary>
	/// Four RegVar pairs follow, and each Lua name must match its get_ and set_ callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneMgr.AssetEntity), typeof(System.Object));
		L.RegFunction("New", _CreateZalnoRel_MSceneMgr_AssetEntity);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("entityType", get_entityType, set_entityType);
		L.RegVar("entityId", get_entityId, set_entityId);
		L.RegVar("entityNum", get_entityNum, set_entityNum);
		L.RegVar("entityPos", get_entityPos, set_entityPos);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneMgr_AssetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any argument at all raises the ctor error.
			if (count == 0)
			{
				ZalnoRel.MSceneMgr.AssetEntity obj = new ZalnoRel.MSceneMgr.AssetEntity();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneMgr.AssetEntity.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_entityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			PbLocal.SceneSpawnType ret = obj.entityType;
			// The enum goes out through ToLua.Push rather than as a raw integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_entityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			int ret = obj.entityId;
			// lua_pushinteger sends the int as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_entityNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			int ret = obj.entityNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_entityPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			// Vector3 is a value type, so ret is a copy, and changing the position means assigning
			// a whole vector through set_entityPos.
			UnityEngine.Vector3 ret = obj.entityPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_entityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			// CheckObject validates slot 2 against SceneSpawnType and returns it as object, and
			// the cast unboxes it into the enum.
			PbLocal.SceneSpawnType arg0 = (PbLocal.SceneSpawnType)ToLua.CheckObject(L, 2, typeof(PbLocal.SceneSpawnType));
			obj.entityType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_entityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			// luaL_checknumber raises a Lua error for a non-number and otherwise returns a double,
			// which the (int) cast truncates toward zero, so 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.entityId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_entityNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			// Uses the same double-to-int truncation as entityId, so 3.99 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.entityNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_entityPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetEntity obj = (ZalnoRel.MSceneMgr.AssetEntity)o;
			// ToVector3 reads slot 2 without the Check step the enum setter uses.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.entityPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityPos on a nil value");
		}
	}
}
