/*
 * Binds CommandBlockManager to Lua using two calling conventions. Static members such as
 * IsNpcUsing, SetTaskBlock, AddWorkingBlock and the UsingNpc dictionary take plain arguments
 * starting at stack index 1. Instance members such as Init, OnLogout, ClearCache and the
 * cached-data calls expect the manager userdata at index 1 and their arguments after it. Numeric
 * ids arrive as Lua numbers and are truncated to int or uint before the C# call, and a C#
 * exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_CommandBlockManagerWrap
{
	public static void Register(LuaState L)
	{
		// Passing MSingleton<CommandBlockManager> as the base means Lua lookups of names not
		// registered here continue on that base type.
		L.BeginClass(typeof(ZalnoRel.CommandSystem.CommandBlockManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.CommandSystem.CommandBlockManager>));
		L.RegFunction("IsNpcUsing", IsNpcUsing);
		L.RegFunction("SetTaskBlock", SetTaskBlock);
		L.RegFunction("SkipAllTaskBlock", SkipAllTaskBlock);
		L.RegFunction("SkipTaskBlock", SkipTaskBlock);
		L.RegFunction("Init", Init);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLeaveScene", OnLeaveScene);
		L.RegFunction("ClearCache", ClearCache);
		L.RegFunction("GetCachedCommandBlockData", GetCachedCommandBlockData);
		L.RegFunction("AddCommandBlockData", AddCommandBlockData);
		L.RegFunction("CouldNpcUseCommandScript", CouldNpcUseCommandScript);
		L.RegFunction("AddUsingNpc", AddUsingNpc);
		L.RegFunction("AddWorkingBlock", AddWorkingBlock);
		L.RegFunction("RemoveWorkingBlock", RemoveWorkingBlock);
		L.RegFunction("ClearWorkingBlock", ClearWorkingBlock);
		L.RegFunction("New", _CreateZalnoRel_CommandSystem_CommandBlockManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Four static fields are exposed. UsingNpc and RefWorkingBlock can be assigned from Lua,
		// while CommandLocalBuffList and InterruptWhenSwitchScene have null setters and are
		// read-only.
		L.RegVar("CommandLocalBuffList", get_CommandLocalBuffList, null);
		L.RegVar("UsingNpc", get_UsingNpc, set_UsingNpc);
		L.RegVar("RefWorkingBlock", get_RefWorkingBlock, set_RefWorkingBlock);
		L.RegVar("InterruptWhenSwitchScene", get_InterruptWhenSwitchScene, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNpcUsing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error for a non-number; a fractional id such as 12.7
			// becomes 12 through the int cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = ZalnoRel.CommandSystem.CommandBlockManager.IsNpcUsing(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns a C# failure inside IsNpcUsing into a Lua error for the
			// caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTaskBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The id comes first and the CommandBlock userdata second; no manager instance is on
			// the stack because SetTaskBlock is static.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.CommandSystem.CommandBlock arg1 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 2);
			ZalnoRel.CommandSystem.CommandBlockManager.SetTaskBlock(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SkipAllTaskBlock(IntPtr L)
	{
		try
		{
			// With an expected count of 0, calling this with colon syntax on an instance fails,
			// since the instance would count as an argument.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.CommandSystem.CommandBlockManager.SkipAllTaskBlock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SkipTaskBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = ZalnoRel.CommandSystem.CommandBlockManager.SkipTaskBlock(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Init is an instance method, so the manager must sit at index 1, as in mgr:Init(),
			// and its boolean result is returned to Lua.
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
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
	static int OnLogout(IntPtr L)
	{
		try
		{
			// OnLogout has two C# overloads and the argument count picks one. One value calls
			// OnLogout(), two values call OnLogout(bool) with the boolean at index 2, and any
			// other count throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlockManager.OnLogout");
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
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
			obj.Uninit();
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
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
			obj.OnLeaveScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCache(IntPtr L)
	{
		try
		{
			// ClearCache shares the shape of Uninit and OnLeaveScene: instance only, nothing
			// returned.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
			obj.ClearCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCachedCommandBlockData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The C# out parameter becomes a second Lua return value. local found, data =
			// mgr:GetCachedCommandBlockData(id) receives the bool first and the CommandBlockData
			// second, and both are pushed whatever the bool is.
			ZalnoRel.CommandSystem.CommandBlockData arg1;
			bool o = obj.GetCachedCommandBlockData(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCommandBlockData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.CommandSystem.CommandBlockManager obj = (ZalnoRel.CommandSystem.CommandBlockManager)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockManager>(L, 1);
			// The key is read as a number and cast to uint, the same key type
			// GetCachedCommandBlockData uses, so data added under 42 is looked up again with 42.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CommandSystem.CommandBlockData arg1 = (ZalnoRel.CommandSystem.CommandBlockData)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockData>(L, 3);
			obj.AddCommandBlockData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CouldNpcUseCommandScript(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// This static query takes two strings and an integer in this order with no instance,
			// and gives back one boolean.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = ZalnoRel.CommandSystem.CommandBlockManager.CouldNpcUseCommandScript(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUsingNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The block comes first and the int second here, the reverse of SetTaskBlock's order.
			ZalnoRel.CommandSystem.CommandBlock arg0 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CommandSystem.CommandBlockManager.AddUsingNpc(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddWorkingBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// AddWorkingBlock and RemoveWorkingBlock are static and each take one CommandBlock, so
			// they are called as CommandBlockManager.AddWorkingBlock(block).
			ZalnoRel.CommandSystem.CommandBlock arg0 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 1);
			ZalnoRel.CommandSystem.CommandBlockManager.AddWorkingBlock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveWorkingBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.CommandBlock arg0 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 1);
			ZalnoRel.CommandSystem.CommandBlockManager.RemoveWorkingBlock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearWorkingBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static with no arguments; passing an instance through colon syntax fails the count
			// check.
			ZalnoRel.CommandSystem.CommandBlockManager.ClearWorkingBlock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_CommandSystem_CommandBlockManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.CommandSystem.CommandBlockManager o = new ZalnoRel.CommandSystem.CommandBlockManager();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CommandSystem.CommandBlockManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommandLocalBuffList(IntPtr L)
	{
		try
		{
			// The getter reads nothing from the stack and pushes the static list object as one
			// result.
			ToLua.Push(L, ZalnoRel.CommandSystem.CommandBlockManager.CommandLocalBuffList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UsingNpc(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.CommandSystem.CommandBlockManager.UsingNpc);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UsingNpc(IntPtr L)
	{
		try
		{
			// The new value is read from index 2, after the slot for the table being assigned
			// into. It must be a Dictionary<int, int> userdata, and the assignment replaces the
			// whole dictionary reference rather than merging keys.
			System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, int>>(L, 2);
			ZalnoRel.CommandSystem.CommandBlockManager.UsingNpc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RefWorkingBlock(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ZalnoRel.CommandSystem.CommandBlockManager.RefWorkingBlock);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RefWorkingBlock(IntPtr L)
	{
		try
		{
			// As with UsingNpc, the assigned value is taken from index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			ZalnoRel.CommandSystem.CommandBlockManager.RefWorkingBlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InterruptWhenSwitchScene(IntPtr L)
	{
		try
		{
			// The static string is pushed with lua_pushstring; no set_ callback exists, so Lua
			// cannot change it.
			LuaDLL.lua_pushstring(L, ZalnoRel.CommandSystem.CommandBlockManager.InterruptWhenSwitchScene);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
