/*
 * Binds ZalnoRel.ChatDataMgr for Lua. Each registered name maps to a static callback that
 * validates the Lua stack, unwraps the userdata at index 1 as the manager instance, forwards to
 * the matching C# method and pushes any result. The callbacks keep no state of their own and act
 * only on the instance Lua passes in, which New creates. A C# exception inside a callback is
 * turned into a Lua error instead of escaping across the native boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_ChatDataMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ChatDataMgr), typeof(System.Object));
		L.RegFunction("Open", Open);
		L.RegFunction("Close", Close);
		L.RegFunction("CreateTable", CreateTable);
		L.RegFunction("SaveData", SaveData);
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("DeleteDatas", DeleteDatas);
		L.RegFunction("New", _CreateZalnoRel_ChatDataMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Open(IntPtr L)
	{
		try
		{
			// The expected count includes the instance, so mgr:Open() with colon syntax passes
			// exactly one value, and a dot call without the instance fails the check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			obj.Open();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.CreateTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			// Both slots must hold userdata of the named C# types; CheckObject raises a Lua error
			// for anything else at index 2, before SaveData runs.
			ZalnoRel.ChatDataMgr.ChatData arg0 = (ZalnoRel.ChatDataMgr.ChatData)ToLua.CheckObject<ZalnoRel.ChatDataMgr.ChatData>(L, 2);
			obj.SaveData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			System.Collections.Generic.List<ZalnoRel.ChatDataMgr.ChatData> o = obj.GetDatas();
			// The List returned by GetDatas goes back to Lua as a single value, which is why the
			// wrapper returns 1.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ChatDataMgr obj = (ZalnoRel.ChatDataMgr)ToLua.CheckObject<ZalnoRel.ChatDataMgr>(L, 1);
			obj.DeleteDatas();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_ChatDataMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; ChatDataMgr.New(x) with any argument
			// reaches luaL_throw.
			if (count == 0)
			{
				ZalnoRel.ChatDataMgr o = new ZalnoRel.ChatDataMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ChatDataMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
