/*
 * Binds ZalnoRel.HUDTextData for Lua in the same shape as the sprite data binding: static Get and
 * Release, a no-argument New, and three read-write members, Text, OffsetY and TextColor. Each
 * getter and setter takes the instance from stack slot 1, and each setter takes the new value from
 * slot 2. Failures are caught and raised as Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_HUDTextDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.HUDTextData), typeof(System.Object));
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("New", _CreateZalnoRel_HUDTextData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Text", get_Text, set_Text);
		L.RegVar("OffsetY", get_OffsetY, set_OffsetY);
		L.RegVar("TextColor", get_TextColor, set_TextColor);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// This takes no arguments, so it must be called as HUDTextData.Get() with a dot, not a
			// colon.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.HUDTextData o = ZalnoRel.HUDTextData.Get();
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
			// The instance to release is the single argument, and it is checked to be a
			// HUDTextData before the static Release runs.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDTextData arg0 = (ZalnoRel.HUDTextData)ToLua.CheckObject<ZalnoRel.HUDTextData>(L, 1);
			ZalnoRel.HUDTextData.Release(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_HUDTextData(IntPtr L)
	{
		try
		{
			// Only an empty argument list builds an object. Any argument at all ends in
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.HUDTextData o = new ZalnoRel.HUDTextData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDTextData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Text(IntPtr L)
	{
		// If text is nil, reading text.Text reaches the catch with o still null, so the error
		// names Text rather than a generic null reference.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			string ret = obj.Text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			// CheckString validates slot 2 before the field is touched, so a bad value raises an
			// error and leaves Text unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			float ret = obj.OffsetY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OffsetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			// The double from Lua is narrowed to float, so values such as 0.1 come back slightly
			// different.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OffsetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			// Color is a struct, so Lua gets a copy. Editing its components in Lua does not change
			// TextColor until a whole color is assigned back.
			UnityEngine.Color ret = obj.TextColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDTextData obj = (ZalnoRel.HUDTextData)o;
			// ToColor reads the color in slot 2 into a struct, which is copied into the member.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.TextColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}
}
