/*
 * Exposes a viewport-check component to Lua as a class table over the general component type,
 * offering a per-frame Update, a zero-argument New and a read-only ID, each forwarding to the C#
 * member.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCameraCheckInViewPortComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCameraCheckInViewPortComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateZalnoRel_MCameraCheckInViewPortComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ID", get_ID, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Lua calls comp:Update(dt), so self and the delta make two slots; the delta is
			// narrowed from double to float.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraCheckInViewPortComponent obj = (ZalnoRel.MCameraCheckInViewPortComponent)ToLua.CheckObject<ZalnoRel.MCameraCheckInViewPortComponent>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCameraCheckInViewPortComponent(IntPtr L)
	{
		try
		{
			// Only New() with no arguments builds a component; any argument falls through to the
			// throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCameraCheckInViewPortComponent o = new ZalnoRel.MCameraCheckInViewPortComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCameraCheckInViewPortComponent.New");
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
			// A nil self leaves o null, the ID read throws, and the catch reports it with the
			// nil-index message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraCheckInViewPortComponent obj = (ZalnoRel.MCameraCheckInViewPortComponent)o;
			uint ret = obj.ID;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
}
