/*
 * Binds ZalnoRel.MUICameraNpcRTFuture to Lua, with MUICameraRTFuture registered as its base. It
 * exposes two forms of Init, Show, Destory, a parameterless constructor, __tostring and three
 * read-only values: the RenderTexture RT and the integers ViewIndex and RTLayer. The wrappers keep
 * no state of their own; whatever order Init, Show and Destory need is decided by the C# object
 * they forward to.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUICameraNpcRTFutureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MUICameraNpcRTFuture), typeof(ZalnoRel.MUICameraRTFuture));
		L.RegFunction("Init", Init);
		L.RegFunction("Show", Show);
		L.RegFunction("Destory", Destory);
		L.RegFunction("New", _CreateZalnoRel_MUICameraNpcRTFuture);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("RT", get_RT, null);
		L.RegVar("ViewIndex", get_ViewIndex, null);
		L.RegVar("RTLayer", get_RTLayer, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Init picks its overload from the stack size. Three values are the object and two
			// integers; four add a Vector3 at index 4; any other count throws the
			// invalid-arguments error.
			if (count == 3)
			{
				ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraNpcRTFuture>(L, 1);
				// Both numbers are truncated by the int casts, so obj:Init(2.9, 1.2) reaches C# as
				// Init(2, 1).
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraNpcRTFuture>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUICameraNpcRTFuture.Init");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraNpcRTFuture>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Show needs the object and one number, and the int cast drops the number's fraction.
			obj.Show(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			// Destory takes only the receiver and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraNpcRTFuture>(L, 1);
			obj.Destory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MUICameraNpcRTFuture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New only runs the parameterless constructor; Init is not called here.
				ZalnoRel.MUICameraNpcRTFuture o = new ZalnoRel.MUICameraNpcRTFuture();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUICameraNpcRTFuture.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RT(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)o;
			// RT is pushed as a Unity object reference. RT, ViewIndex and RTLayer have no setters,
			// so Lua can read them but not assign them.
			UnityEngine.RenderTexture ret = obj.RT;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RT on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ViewIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)o;
			int ret = obj.ViewIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ViewIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RTLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUICameraNpcRTFuture obj = (ZalnoRel.MUICameraNpcRTFuture)o;
			int ret = obj.RTLayer;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RTLayer on a nil value");
		}
	}
}
