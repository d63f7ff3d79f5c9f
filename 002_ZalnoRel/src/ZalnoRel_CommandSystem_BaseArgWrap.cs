/*
 * Lets Lua scripts call Release and Clone on a BaseArg and read its Value string. Value has no
 * setter registered, so Lua cannot assign it. Each method callback checks the argument count and
 * the receiver type before passing the call to the C# object.
 */
using System;
using LuaInterface;

public class ZalnoRel_CommandSystem_BaseArgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.CommandSystem.BaseArg), typeof(System.Object));
		L.RegFunction("Release", Release);
		L.RegFunction("Clone", Clone);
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
			ZalnoRel.CommandSystem.BaseArg obj = (ZalnoRel.CommandSystem.BaseArg)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseArg>(L, 1);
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
			ZalnoRel.CommandSystem.BaseArg obj = (ZalnoRel.CommandSystem.BaseArg)ToLua.CheckObject<ZalnoRel.CommandSystem.BaseArg>(L, 1);
			// Clone is typed as returning System.Object, so the result goes through the general
			// ToLua.Push overload rather than a BaseArg-specific push.
			System.Object o = obj.Clone();
			ToLua.Push(L, o);
			return 1;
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
			o = ToLua.ToObject(L, 1);
			ZalnoRel.CommandSystem.BaseArg obj = (ZalnoRel.CommandSystem.BaseArg)o;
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
