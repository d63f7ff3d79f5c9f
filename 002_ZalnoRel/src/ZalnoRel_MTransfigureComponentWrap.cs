/*
 * Binds ZalnoRel.MTransfigureComponent to Lua, with MComponent registered as its base: a
 * constructor, __tostring, OnDetachFromHost, OnAttachToHost, Transfigure and a read-only ID. Each
 * method wrapper checks the exact argument count and the receiver type before forwarding, so no C#
 * call starts from a malformed stack.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTransfigureComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MTransfigureComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("Transfigure", Transfigure);
		L.RegFunction("New", _CreateZalnoRel_MTransfigureComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ID", get_ID, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTransfigureComponent obj = (ZalnoRel.MTransfigureComponent)ToLua.CheckObject<ZalnoRel.MTransfigureComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransfigureComponent obj = (ZalnoRel.MTransfigureComponent)ToLua.CheckObject<ZalnoRel.MTransfigureComponent>(L, 1);
			// The host at index 2 must be a ZalnoRel.MObject. CheckObject raises a type error for
			// anything else before OnAttachToHost runs.
			ZalnoRel.MObject arg0 = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Transfigure(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTransfigureComponent obj = (ZalnoRel.MTransfigureComponent)ToLua.CheckObject<ZalnoRel.MTransfigureComponent>(L, 1);
			// The int cast truncates the Lua number toward zero, so Transfigure(3.9) passes 3 and
			// -1.5 passes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Transfigure(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MTransfigureComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MTransfigureComponent o = new ZalnoRel.MTransfigureComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MTransfigureComponent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTransfigureComponent obj = (ZalnoRel.MTransfigureComponent)o;
			uint ret = obj.ID;
			// A double holds every uint exactly, so ID reaches Lua without rounding; for example,
			// 4294967295 stays 4294967295.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
}
