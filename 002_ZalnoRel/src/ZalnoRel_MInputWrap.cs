/*
 * Exposes the input singleton to Lua. Update and Reset are forwarded without results,
 * GetTouchCount returns one integer, and needSendScrollInfoToLua is a field Lua can both read and
 * write. Methods take the input object at stack index 1. Property callbacks keep the receiver for
 * the catch, so a nil receiver is reported with a message naming the field.
 */
using System;
using LuaInterface;

public class ZalnoRel_MInputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MInput), typeof(MoonCommonLib.MSingleton<ZalnoRel.MInput>));
		L.RegFunction("Update", Update);
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetTouchCount", GetTouchCount);
		L.RegFunction("New", _CreateZalnoRel_MInput);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("needSendScrollInfoToLua", get_needSendScrollInfoToLua, set_needSendScrollInfoToLua);
		L.EndClass();
	}

	/// <summary>
	/// Expects only the receiver; Update takes no arguments from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MInput obj = (ZalnoRel.MInput)ToLua.CheckObject<ZalnoRel.MInput>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by stack size: 1 calls Reset with no argument, and 2 passes a boolean to
	/// the other overload. Zero values, or three or more, raise an error naming the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MInput obj = (ZalnoRel.MInput)ToLua.CheckObject<ZalnoRel.MInput>(L, 1);
				obj.Reset();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MInput obj = (ZalnoRel.MInput)ToLua.CheckObject<ZalnoRel.MInput>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Reset(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MInput.Reset");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the touch count as a Lua integer, as the only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTouchCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MInput obj = (ZalnoRel.MInput)ToLua.CheckObject<ZalnoRel.MInput>(L, 1);
			int o = obj.GetTouchCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only a call with no arguments constructs a new input object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MInput(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MInput o = new ZalnoRel.MInput();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MInput.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needSendScrollInfoToLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MInput obj = (ZalnoRel.MInput)o;
			bool ret = obj.needSendScrollInfoToLua;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needSendScrollInfoToLua on a nil value");
		}
	}

	/// <summary>
	/// Index 1 holds the input object and index 2 the new flag, and the value is assigned straight
	/// to the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needSendScrollInfoToLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MInput obj = (ZalnoRel.MInput)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needSendScrollInfoToLua = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needSendScrollInfoToLua on a nil value");
		}
	}
}
