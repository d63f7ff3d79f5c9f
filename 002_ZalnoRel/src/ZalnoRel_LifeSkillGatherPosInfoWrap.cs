/*
 * Exposes ZalnoRel.LifeSkillGatherPosInfo to Lua, with a no-argument constructor and one
 * read-write property, gatherPosDic. The dictionary maps an int key to a list of GatherPosInfo
 * entries, and it moves between Lua and C# through the getter and setter registered below.
 */
using System;
using LuaInterface ;

public class ZalnoRel_LifeSkillGatherPosInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.LifeSkillGatherPosInfo), typeof(System.Object));
		L.RegFunction("New", _CreateZalnoRel_LifeSkillGatherPosInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("gatherPosDic", get_gatherPosDic, set_gatherPosDic);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_LifeSkillGatherPosInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments is accepted; any argument leads to a Lua error.
			if (count == 0)
			{
				ZalnoRel.LifeSkillGatherPosInfo obj = new ZalnoRel.LifeSkillGatherPosInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.LifeSkillGatherPosInfo.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gatherPosDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo)o;
			// The whole dictionary object goes to Lua in one push, so Lua reads or changes entries
			// through it rather than through this class.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo>> ret = obj.gatherPosDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPosDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gatherPosDic(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil or wrong-typed first argument makes the cast or assignment throw, and the
			// catch reports it as an attempt to index gatherPosDic.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LifeSkillGatherPosInfo obj = (ZalnoRel.LifeSkillGatherPosInfo)o;
			// The value must check as exactly this nested dictionary type before it is assigned.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo>> arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo>>));
			obj.gatherPosDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPosDic on a nil value");
		}
	}
}
