/*
 * Exposes CommandBlockTriggerManager's two static trigger entry points to Lua, each with a
 * one-argument and a two-argument form chosen by how many values are on the stack. Trigger's
 * optional second argument must be a C# Dictionary<string, object>, while LuaTrigger accepts a Lua
 * table, so in this binding a plain Lua table can only be passed through LuaTrigger.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_CommandBlockTriggerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.CommandBlockTriggerManager), typeof(System.Object));
		L.RegFunction("Trigger", Trigger);
		L.RegFunction("LuaTrigger", LuaTrigger);
		L.RegFunction("New", _CreateZalnoRel_CommandSystem_CommandBlockTriggerManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Trigger(IntPtr L)
	{
		try
		{
			// Dispatch is on count alone: Trigger(name) calls the one-argument overload,
			// Trigger(name, dict) calls the two-argument one, and zero or three values reach
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				ZalnoRel.CommandSystem.CommandBlockTriggerManager.Trigger(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// A Lua table here fails CheckObject; the second value must be a
				// Dictionary<string, object> userdata.
				System.Collections.Generic.Dictionary<string, object> arg1 = (System.Collections.Generic.Dictionary<string, object>)ToLua.CheckObject<System.Collections.Generic.Dictionary<string, object>>(L, 2);
				ZalnoRel.CommandSystem.CommandBlockTriggerManager.Trigger(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlockTriggerManager.Trigger");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaTrigger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				ZalnoRel.CommandSystem.CommandBlockTriggerManager.LuaTrigger(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckLuaTable wraps the table at index 2 as a LuaTable reference, which is
				// passed on to the two-argument C# overload.
				LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.CommandSystem.CommandBlockTriggerManager.LuaTrigger(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.CommandSystem.CommandBlockTriggerManager.LuaTrigger");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_CommandSystem_CommandBlockTriggerManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.CommandSystem.CommandBlockTriggerManager o = new ZalnoRel.CommandSystem.CommandBlockTriggerManager();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CommandSystem.CommandBlockTriggerManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
