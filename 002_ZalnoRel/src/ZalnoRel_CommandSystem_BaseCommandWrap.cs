/*
 * Exposes BaseCommand to Lua through tolua. Register binds its instance methods, one writable flag
 * and several properties that get a null setter, so Lua has no way to assign those properties.
 * Method callbacks enforce an exact argument count with CheckArgsCount and type-check each slot
 * with CheckObject before forwarding to the C# instance. Property getters instead read slot 1 with
 * ToObject and route a nil receiver to a dedicated message in the catch. The static DefaultCommand
 * getter reads no stack slot at all.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ZalnoRel_CommandSystem_BaseCommandWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.BaseCommand), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("GetRealCodeId", GetRealCodeId);
		L.RegFunction("HandleCommand", HandleCommand);
		L.RegFunction("FinishCommand", FinishCommand);
		L.RegFunction("Release", Release);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsInMultipleProcess", get_IsInMultipleProcess, set_IsInMultipleProcess);
		// The null setters make DefaultCommand, CommandID, Args and Block read-only from Lua; only
		// IsInMultipleProcess gets a setter.
		L.RegVar("DefaultCommand", get_DefaultCommand, null);
		L.RegVar("CommandID", get_CommandID, null);
		L.RegVar("Args", get_Args, null);
		L.RegVar("Block", get_Block, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init needs exactly three stack values: the command itself, a CommandBlock and a
			// List<BaseArg>. A missing or extra argument raises an error before any C# method
			// runs.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			ZalnoRel.CommandSystem.CommandBlock arg0 = (ZalnoRel.CommandSystem.CommandBlock)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlock>(L, 2);
			// Slot 3 is checked against the closed List<BaseArg> type, which is passed as a Type
			// object.
			System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg> arg1 = (System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg>));
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			obj.UnInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRealCodeId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			string o = obj.GetRealCodeId();
			// The string from GetRealCodeId is pushed as the single return value.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleCommand(IntPtr L)
	{
		try
		{
			// This is called as cmd:HandleCommand(), which supplies the receiver as the one
			// argument CheckArgsCount expects. A dot call, cmd.HandleCommand(), passes nothing and
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			obj.HandleCommand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinishCommand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			obj.FinishCommand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseCommand>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInMultipleProcess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)o;
			bool ret = obj.IsInMultipleProcess;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInMultipleProcess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultCommand(IntPtr L)
	{
		// DefaultCommand is static, so no receiver is read from slot 1. The handler has no object
		// to report and uses the two-argument toluaL_exception.
		try
		{
			ToLua.PushObject(L, ZalnoRel.CommandSystem.BaseCommand.DefaultCommand);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommandID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)o;
			long ret = obj.CommandID;
			// CommandID is a signed 64-bit value, so it is pushed with tolua_pushint64 and values
			// beyond 2^53 reach Lua without rounding.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CommandID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Args(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)o;
			System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg> ret = obj.Args;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Args on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Block(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)o;
			ZalnoRel.CommandSystem.CommandBlock ret = obj.Block;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Block on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInMultipleProcess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseCommand obj = (ZalnoRel.CommandSystem.BaseCommand)o;
			// The new flag comes from slot 2 through luaL_checkboolean. The receiver is still read
			// with ToObject, so a nil receiver produces the nil-index message in the catch.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsInMultipleProcess = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInMultipleProcess on a nil value");
		}
	}
}
