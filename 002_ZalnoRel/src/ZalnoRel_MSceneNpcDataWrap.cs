/*
 * Binds the NPC record type to a ToLua LuaState with a no-argument New, __tostring and get/set
 * pairs for two uint ids and a Vector3 position. Register wires the names to callbacks once.
 * Afterwards each callback reads the instance from slot 1, converts between a Lua number or vector
 * and the C# field, and returns how many values it pushed. Exceptions are caught into
 * toluaL_exception.
 */
using UnityEngine;
using LuaInterface;
using System;
/// <summary>
/// Exposes ZalnoRel.MSceneNpcData to Lua: the NPC's scene id, its own id and its position.
/// </summary>
public class ZalnoRel_MSceneNpcDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneNpcData), typeof(System.Object));
		L.RegFunction("New", _CreateZalnoRel_MSceneNpcData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("sceneId", get_sceneId, set_sceneId);
		L.RegVar("selfId", get_selfId, set_selfId);
		L.RegVar("pos", get_pos, set_pos);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneNpcData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero raises the ctor error.
			if (count == 0)
			{
				ZalnoRel.MSceneNpcData obj = new ZalnoRel.MSceneNpcData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneNpcData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			uint ret = obj.sceneId;
			// lua_pushnumber sends the uint as a Lua number, and every uint fits exactly in a
			// double, so 4294967295 arrives unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			uint ret = obj.selfId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			// The Vector3 is a struct copy, so the object's position changes only through set_pos.
			UnityEngine.Vector3 ret = obj.pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			// luaL_checknumber rejects non-numbers, and the (uint) cast truncates a fractional
			// value, so 12.9 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			// Uses the same number check and uint truncation as sceneId.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.selfId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneNpcData obj = (ZalnoRel.MSceneNpcData)o;
			// Reads the new position from slot 2 with ToVector3 and overwrites the whole field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}
}
