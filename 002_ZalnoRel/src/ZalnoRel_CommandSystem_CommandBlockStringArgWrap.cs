/*
 * Binds CommandBlockStringArg to Lua as a subclass of CommandBlockArg. Instances come from New()
 * with no arguments. Init takes a string and pushes the CommandBlockStringArg it returns, while
 * Clone and Release act on an existing instance. The instance fields _formatArgs, OriginString and
 * Value are read through getters that take the object at index 1, and the static ArgsRegex string
 * is readable without an instance. Only _formatArgs has a setter, which swaps in a whole List of
 * BaseArg.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_CommandBlockStringArgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.CommandBlockStringArg), typeof(ZalnoRel.CommandSystem.CommandBlockArg));
		L.RegFunction("Init", Init);
		L.RegFunction("Release", Release);
		L.RegFunction("Clone", Clone);
		L.RegFunction("New", _CreateZalnoRel_CommandSystem_CommandBlockStringArg);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_formatArgs", get__formatArgs, set__formatArgs);
		L.RegVar("ArgsRegex", get_ArgsRegex, null);
		L.RegVar("OriginString", get_OriginString, null);
		L.RegVar("Value", get_Value, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockStringArg>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Init's return value is pushed as the call's single result, so a chained call such as
			// X.New():Init(s) hands that returned object back to Lua.
			ZalnoRel.CommandSystem.CommandBlockStringArg o = obj.Init(arg0);
			ToLua.Push(L, o);
			return 1;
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
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockStringArg>(L, 1);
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
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)ToLua.CheckObject<ZalnoRel.CommandSystem.CommandBlockStringArg>(L, 1);
			// As in the other arg bindings, Clone returns an object-typed value, which is pushed
			// as one result.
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
	static int _CreateZalnoRel_CommandSystem_CommandBlockStringArg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.CommandSystem.CommandBlockStringArg o = new ZalnoRel.CommandSystem.CommandBlockStringArg();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CommandSystem.CommandBlockStringArg.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__formatArgs(IntPtr L)
	{
		// o is kept outside the try so the catch can pass it to toluaL_exception for the nil-index
		// message; it is still null if ToObject threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)o;
			System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg> ret = obj._formatArgs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _formatArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__formatArgs(IntPtr L)
	{
		object o = null;

		try
		{
			// Setter stack layout: the instance at index 1 and the new list at index 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)o;
			// The value must already be a C# List<BaseArg> userdata; CheckObject rejects other
			// values, including a plain Lua table of args.
			System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg> arg0 = (System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.CommandSystem.BaseArg>>(L, 2);
			// The assignment swaps the list reference; this wrapper neither clears nor releases
			// the old list.
			obj._formatArgs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _formatArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArgsRegex(IntPtr L)
	{
		try
		{
			// ArgsRegex is static, so the getter reads nothing from the stack and pushes the
			// shared string.
			LuaDLL.lua_pushstring(L, ZalnoRel.CommandSystem.CommandBlockStringArg.ArgsRegex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OriginString(IntPtr L)
	{
		object o = null;

		try
		{
			// OriginString uses the same unchecked cast: a non-CommandBlockStringArg at index 1
			// makes the cast throw, and the error is reported through toluaL_exception.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)o;
			string ret = obj.OriginString;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.CommandBlockStringArg obj = (ZalnoRel.CommandSystem.CommandBlockStringArg)o;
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
