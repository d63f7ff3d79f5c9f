/*
 * Exposes the stage manager to Lua through ToLua and registers it as a subclass of its MSingleton
 * base, so Lua sees the inherited members as well. SwitchTo is the one bound method. It picks a
 * branch by how many stack values arrive, fills every parameter the script leaves out with a fixed
 * default, and then makes a single seven-argument call. Seven properties are bound:
 * IsSwitchingLine is the only one with a setter, and the rest are read-only from Lua. As in the
 * other wrappers, each callback converts a thrown exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua bindings for ZalnoRel.MStageMgr. As with the other wrappers, slot 1 is the manager and the
/// return value is the number of results pushed.
/// </summary>
public class ZalnoRel_MStageMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MStageMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>), null);
		L.RegFunction("SwitchTo", SwitchTo);
		L.RegFunction("New", _CreateZalnoRel_MStageMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("CurrentStage", get_CurrentStage, null);
		L.RegVar("IsSwitchingScene", get_IsSwitchingScene, null);
		// This is the only property registered with a setter, so scripts can both read and assign
		// IsSwitchingLine.
		L.RegVar("IsSwitchingLine", get_IsSwitchingLine, set_IsSwitchingLine);
		L.RegVar("IsConcrete", get_IsConcrete, null);
		L.RegVar("IsSelectChar", get_IsSelectChar, null);
		L.RegVar("IsLogin", get_IsLogin, null);
		L.RegVar("IsDungeon", get_IsDungeon, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MStageMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare MStageMgr.New() with no arguments constructs a manager. Any argument,
			// including a colon call that passes the class itself, raises the error below.
			if (count == 0)
			{
				ZalnoRel.MStageMgr obj = new ZalnoRel.MStageMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MStageMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchTo(IntPtr L)
	{
		try
		{
			// The count includes the manager in slot 1. For example, the script call
			// mgr:SwitchTo(stage, 5) gives 3 and runs SwitchTo(stage, 5, 0, 0, CameraFadeTypeFade,
			// false, 0).
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				// Slot 2 is read with a type check against EMStage, so a value of another type
				// raises a Lua error instead of being cast.
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				// The cast drops the fraction of a Lua number, so 7.8 becomes 7.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.SwitchTo(arg0, arg1, 0U, 0, TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade, false, 0U);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// Four values supply the third parameter as well, and the remaining four still
				// take the defaults used in the three-value case.
				obj.SwitchTo(arg0, arg1, arg2, 0, TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade, false, 0U);
				return 0;
			}
			else if (count == 5)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// The fifth value is cast to int, not uint, to match the signed type of the fourth
				// parameter.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.SwitchTo(arg0, arg1, arg2, arg3, TALNEVEX.EnterSceneCameraFadeType.CameraFadeTypeFade, false, 0U);
				return 0;
			}
			else if (count == 6)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// From six values on, the fade type comes from the script instead of the
				// CameraFadeTypeFade default, again checked against its enum type.
				TALNEVEX.EnterSceneCameraFadeType arg4 = (TALNEVEX.EnterSceneCameraFadeType)ToLua.CheckObject(L, 6, typeof(TALNEVEX.EnterSceneCameraFadeType));
				obj.SwitchTo(arg0, arg1, arg2, arg3, arg4, false, 0U);
				return 0;
			}
			else if (count == 7)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				TALNEVEX.EnterSceneCameraFadeType arg4 = (TALNEVEX.EnterSceneCameraFadeType)ToLua.CheckObject(L, 6, typeof(TALNEVEX.EnterSceneCameraFadeType));
				// The flag in slot 7 must be a Lua boolean, because luaL_checkboolean does not
				// coerce numbers or nil.
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				obj.SwitchTo(arg0, arg1, arg2, arg3, arg4, arg5, 0U);
				return 0;
			}
			else if (count == 8)
			{
				ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)ToLua.CheckObject<ZalnoRel.MStageMgr>(L, 1);
				ZalnoRel.EMStage arg0 = (ZalnoRel.EMStage)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EMStage));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				TALNEVEX.EnterSceneCameraFadeType arg4 = (TALNEVEX.EnterSceneCameraFadeType)ToLua.CheckObject(L, 6, typeof(TALNEVEX.EnterSceneCameraFadeType));
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				// With eight values every parameter is explicit and no default is used.
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 8);
				obj.SwitchTo(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Fewer than three or more than eight stack values match no branch and raise this
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MStageMgr.SwitchTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentStage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			ZalnoRel.MStage ret = obj.CurrentStage;
			// The stage is pushed as an object reference, so Lua works on the manager's own MStage
			// instance.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentStage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSwitchingScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsSwitchingScene;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSwitchingScene on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSwitchingLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsSwitchingLine;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSwitchingLine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsConcrete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsConcrete;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsConcrete on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSelectChar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsSelectChar;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelectChar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLogin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsLogin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLogin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDungeon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			bool ret = obj.IsDungeon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDungeon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSwitchingLine(IntPtr L)
	{
		// This is held outside the try so the catch can report what slot 1 held when the
		// assignment fails.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStageMgr obj = (ZalnoRel.MStageMgr)o;
			// Slot 2 holds the assigned value and must be a Lua boolean. A number or nil raises an
			// error before the property is touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSwitchingLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSwitchingLine on a nil value");
		}
	}
}
