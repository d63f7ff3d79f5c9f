/*
 * Exposes the FxFollow type to Lua through ToLua callbacks. Register builds the class table with a
 * constructor, a tostring hook and three get/set properties. Each callback reads the target from
 * Lua stack slot 1 and casts it. Getters push one value and return 1. Setters read the new value
 * from slot 2, assign it, write the object back and return 0.
 */
using System;
using LuaInterface;

public class ZalnoRel_MFx_FxFollowWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass attaches to the FxFollow class table,
		// so EndClass must close the block.
		L.BeginClass(typeof(ZalnoRel.MFx.FxFollow), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MFx_FxFollow));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both reading and assigning this property from
		// Lua go through the callbacks below.
		L.RegVar("followPostion", new LuaCSFunction(get_followPostion), new LuaCSFunction(set_followPostion));
		L.RegVar("followRotation", new LuaCSFunction(get_followRotation), new LuaCSFunction(set_followRotation));
		L.RegVar("followScale", new LuaCSFunction(get_followScale), new LuaCSFunction(set_followScale));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MFx_FxFollow(IntPtr L)
	{
		ZalnoRel.MFx.FxFollow o = new ZalnoRel.MFx.FxFollow();
		LuaInterface.ToLua.PushValue(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followPostion(IntPtr L)
	{
		// Declared outside the try so the catch can report whatever was read from slot 1; it stays
		// null if the read fails.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			bool ret = obj.followPostion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followPostion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followRotation(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			ZalnoRel.MFx.FollowType ret = obj.followRotation;
			// followRotation is a FollowType rather than a bool, so it goes through the generic
			// Push instead of lua_pushboolean.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			bool ret = obj.followScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followPostion(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			// Argument 2 must be a boolean; luaL_checkboolean enforces that.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.followPostion = arg0;
			// Stores the updated obj back into stack slot 1 after the assignment.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followPostion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followRotation(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			// CheckObject validates slot 2 against FollowType before the cast.
			ZalnoRel.MFx.FollowType arg0 = (ZalnoRel.MFx.FollowType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ZalnoRel.MFx.FollowType));
			obj.followRotation = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followRotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followScale(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ZalnoRel.MFx.FxFollow obj = (ZalnoRel.MFx.FxFollow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.followScale = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Any failure, such as a nil self, surfaces as a Lua error carrying this message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followScale on a nil value");
		}
	}
}
