/*
 * Registers ZalnoRel.CommandSystem.FunctionArg for Lua, deriving from the BaseArg binding rather
 * than CommandBlockArg. Scripts can construct it with New(), copy it with Clone, free it with
 * Release and read Value as a string, which has no setter here. Exceptions thrown on the C# side
 * are caught in each callback and raised into Lua by toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_FunctionArgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.FunctionArg), typeof(ZalnoRel.CommandSystem.BaseArg));
		L.RegFunction("Release", Release);
		L.RegFunction("Clone", Clone);
		L.RegFunction("New", _CreateZalnoRel_CommandSystem_FunctionArg);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Value", get_Value, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.FunctionArg obj = (ZalnoRel.CommandSystem.FunctionArg)ToLua.CheckObject<ZalnoRel.CommandSystem.FunctionArg>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.CommandSystem.FunctionArg obj = (ZalnoRel.CommandSystem.FunctionArg)ToLua.CheckObject<ZalnoRel.CommandSystem.FunctionArg>(L, 1);
			// Clone's result is typed as object, so it goes through the general ToLua.Push
			// overload instead of PushObject.
			object o = obj.Clone();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_CommandSystem_FunctionArg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.CommandSystem.FunctionArg o = new ZalnoRel.CommandSystem.FunctionArg();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CommandSystem.FunctionArg.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			// This reads the receiver without a type check. A value of the wrong type fails on the
			// cast below and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.FunctionArg obj = (ZalnoRel.CommandSystem.FunctionArg)o;
			string ret = obj.Value;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}
}
