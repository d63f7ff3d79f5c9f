/*
 * Exposes the nested type ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo to Lua, with a no-argument
 * constructor and two read-write properties. sceneID is an unsigned integer that crosses to Lua as
 * a number, and pos is a UnityEngine.Vector3. Each getter reads the field from the object at stack
 * index 1 and pushes it, and each setter reads the new value from index 2 and assigns it.
 */
using System;
using LuaInterface ;

public class ZalnoRel_LifeSkillGatherPosInfo_GatherPosInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo), typeof(System.Object));
		L.RegFunction("New", _CreateZalnoRel_LifeSkillGatherPosInfo_GatherPosInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("sceneID", get_sceneID, set_sceneID);
		L.RegVar("pos", get_pos, set_pos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_LifeSkillGatherPosInfo_GatherPosInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Lua builds an empty entry with New() and then fills sceneID and pos through the
				// setters.
				ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo obj = new ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo)o;
			uint ret = obj.sceneID;
			// Every uint value fits exactly in a Lua double, so the scene ID reaches Lua without
			// rounding.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo)o;
			// Vector3 is a struct, so Lua gets a snapshot of the position; changing that value in
			// Lua leaves the stored pos alone until it is assigned back through set_pos.
			UnityEngine.Vector3 ret = obj.pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo)o;
			// luaL_checknumber raises a Lua error for non-numbers, and the cast drops any
			// fraction, so 12.9 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo)o;
			// The position is read with ToVector3, unlike the checked reads used for the other
			// setters.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}
}
