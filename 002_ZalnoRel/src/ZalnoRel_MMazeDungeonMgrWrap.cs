/*
 * Registers ZalnoRel.MMazeDungeonMgr as a Lua class whose base is
 * MoonCommonLib.MSingleton<MMazeDungeonMgr>, exposing its instance methods, a zero-argument
 * constructor, a read-only PlayerPos and a read-write OpenDrawMazeMesh. Every method callback
 * takes the manager userdata from slot 1 and its parameters from slot 2 onward, so each argument
 * count includes the receiver. The arguments are converted (numbers to int, uint or float, vectors
 * to Vector2) and forwarded, and any bool or object result is pushed back. Exceptions from
 * conversion or the forwarded call become Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MMazeDungeonMgrWrap
{
	public static void Register(LuaState L)
	{
		// Naming the generic singleton base makes tolua resolve members not registered here
		// through that base class's Lua metatable.
		L.BeginClass(typeof(ZalnoRel.MMazeDungeonMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MMazeDungeonMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("GetMapRt", GetMapRt);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("IsMazeDungeon", IsMazeDungeon);
		L.RegFunction("RmData", RmData);
		L.RegFunction("AddData", AddData);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("OnLeaveScene", OnLeaveScene);
		L.RegFunction("SetPlayerPos", SetPlayerPos);
		L.RegFunction("New", _CreateZalnoRel_MMazeDungeonMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves PlayerPos read-only in Lua; assigning to it from a script raises an
		// error.
		L.RegVar("PlayerPos", get_PlayerPos, null);
		L.RegVar("OpenDrawMazeMesh", get_OpenDrawMazeMesh, set_OpenDrawMazeMesh);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// A count of 1 means only the receiver, as supplied by a colon call such as
			// mgr:Init(); mgr.Init() with no arguments fails this check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapRt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			// The RenderTexture goes to Lua as a userdata reference, or as nil if GetMapRt returns
			// null.
			UnityEngine.RenderTexture o = obj.GetMapRt();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMazeDungeon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			// The Lua number is truncated to uint, so 12.7 forwards 12; only whole non-negative
			// values in range pass through unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsMazeDungeon(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RmData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			obj.RmData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddData(IntPtr L)
	{
		try
		{
			// Five values are required: the receiver plus the four parameters, so mgr:AddData(id,
			// pos, name, size) counts as 5.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The Vector2 arguments use ToVector2 at slots 3 and 5, while the string at slot 4
			// uses CheckString, so the slots must stay in this order to match AddData's
			// parameters.
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
			obj.AddData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			// The double from Lua is narrowed to float, so a delta such as 0.016666666666666666
			// reaches Update with float precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSceneLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.OnSceneLoaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLeaveScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			obj.OnLeaveScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)ToLua.CheckObject<ZalnoRel.MMazeDungeonMgr>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetPlayerPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MMazeDungeonMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New always builds a fresh instance with the parameterless constructor and pushes
				// it; any other argument count falls through to the throw below.
				ZalnoRel.MMazeDungeonMgr o = new ZalnoRel.MMazeDungeonMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MMazeDungeonMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)o;
			// Vector2 is a value type, so Lua receives a copy, and changing that copy in Lua does
			// not change the manager's PlayerPos.
			UnityEngine.Vector2 ret = obj.PlayerPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenDrawMazeMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)o;
			bool ret = obj.OpenDrawMazeMesh;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenDrawMazeMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OpenDrawMazeMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MMazeDungeonMgr obj = (ZalnoRel.MMazeDungeonMgr)o;
			// The flag must be a Lua boolean; assigning 0 or nil from Lua raises an error, which
			// the catch reports with the OpenDrawMazeMesh message.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OpenDrawMazeMesh = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OpenDrawMazeMesh on a nil value");
		}
	}
}
