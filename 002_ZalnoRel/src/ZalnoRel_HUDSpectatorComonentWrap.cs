/*
 * Exposes ZalnoRel.HUDSpectatorComonent, derived from the MComponent binding, to Lua. Scripts
 * create it with New(), attach it to an MObject host and detach it, and drive it with Update. They
 * can also give it a 64-bit value through SetSpectatorInfo, read its uint ID and toggle the
 * RoomVisible and SceneVisible flags. Each method callback checks the argument count and receiver
 * type before forwarding, and each accessor reports a nil receiver through toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_HUDSpectatorComonentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.HUDSpectatorComonent), typeof(ZalnoRel.MComponent));
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("Update", Update);
		L.RegFunction("SetSpectatorInfo", SetSpectatorInfo);
		L.RegFunction("New", _CreateZalnoRel_HUDSpectatorComonent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ID", get_ID, null);
		L.RegVar("RoomVisible", get_RoomVisible, set_RoomVisible);
		L.RegVar("SceneVisible", get_SceneVisible, set_SceneVisible);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)ToLua.CheckObject<ZalnoRel.HUDSpectatorComonent>(L, 1);
			// The host argument is checked as an MObject, and CheckObject raises a Lua error for a
			// value of another type.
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
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			// Detaching takes no host argument, only the component itself.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)ToLua.CheckObject<ZalnoRel.HUDSpectatorComonent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)ToLua.CheckObject<ZalnoRel.HUDSpectatorComonent>(L, 1);
			// Update gets one number, narrowed from Lua's double to float.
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
	static int SetSpectatorInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)ToLua.CheckObject<ZalnoRel.HUDSpectatorComonent>(L, 1);
			// The value is read with tolua_checkuint64 rather than as a plain Lua number. As a
			// double, a number keeps integers exact only up to 2^53, so 2^53 + 1 would round to
			// 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SetSpectatorInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_HUDSpectatorComonent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed, so New(x) fails.
			if (count == 0)
			{
				ZalnoRel.HUDSpectatorComonent o = new ZalnoRel.HUDSpectatorComonent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDSpectatorComonent.New");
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
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)o;
			uint ret = obj.ID;
			// A uint always fits a double exactly, so the pushed ID never loses precision: the
			// largest, 4294967295, is well under 2^53.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoomVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)o;
			bool ret = obj.RoomVisible;
			// The value is pushed as a Lua boolean, so scripts get true or false rather than a
			// number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoomVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoomVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)o;
			// The setter rejects non-boolean values through luaL_checkboolean before it touches
			// the component.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RoomVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoomVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)o;
			bool ret = obj.SceneVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpectatorComonent obj = (ZalnoRel.HUDSpectatorComonent)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// SceneVisible is set independently of RoomVisible, and this wrapper does not link the
			// two flags.
			obj.SceneVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneVisible on a nil value");
		}
	}
}
