/*
 * Lets Lua construct ZalnoRel.CameraPhotoData, call its static ResetArgs, and read or write its
 * ten static members. Every property pair follows one pattern: the getter pushes the current
 * static value and returns 1, and the setter reads the value at stack index 2, assigns it and
 * returns 0. Because the members are static, a write from Lua changes the value seen by every user
 * of the class. Values are stored as given. Errors from any callback are raised in Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_CameraPhotoDataWrap
{
	public static void Register(LuaState L)
	{
		// Unlike the Unity-object wrappers, no __eq is bound for this class.
		L.BeginClass(typeof(ZalnoRel.CameraPhotoData), typeof(System.Object));
		L.RegFunction("ResetArgs", ResetArgs);
		L.RegFunction("New", _CreateZalnoRel_CameraPhotoData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MAX_DIS", get_MAX_DIS, set_MAX_DIS);
		L.RegVar("MIN_DIS", get_MIN_DIS, set_MIN_DIS);
		L.RegVar("ORG_DIS", get_ORG_DIS, set_ORG_DIS);
		L.RegVar("MAX_ROT_Y", get_MAX_ROT_Y, set_MAX_ROT_Y);
		L.RegVar("MIN_ROT_Y", get_MIN_ROT_Y, set_MIN_ROT_Y);
		L.RegVar("ORG_ROT_Y", get_ORG_ROT_Y, set_ORG_ROT_Y);
		L.RegVar("MAX_IS_HORIZONTAL", get_MAX_IS_HORIZONTAL, set_MAX_IS_HORIZONTAL);
		L.RegVar("MAX_IS_VERTICAL", get_MAX_IS_VERTICAL, set_MAX_IS_VERTICAL);
		L.RegVar("ORG_OFFSET", get_ORG_OFFSET, set_ORG_OFFSET);
		L.RegVar("ADAPTER_THRESHOLD", get_ADAPTER_THRESHOLD, set_ADAPTER_THRESHOLD);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetArgs(IntPtr L)
	{
		try
		{
			// ResetArgs takes no arguments. Passing any Lua value raises an argument-count error
			// instead of the value being ignored.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.CameraPhotoData.ResetArgs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_CameraPhotoData(IntPtr L)
	{
		try
		{
			// New accepts only an empty argument list: with a count of 0 a new instance is pushed.
			// Any other count, for example New(1) with a count of 1, falls through to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.CameraPhotoData o = new ZalnoRel.CameraPhotoData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.CameraPhotoData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_DIS(IntPtr L)
	{
		try
		{
			// The float is widened to double for Lua, a conversion that is exact.
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MAX_DIS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_DIS(IntPtr L)
	{
		try
		{
			// luaL_checknumber rejects a non-number at index 2. The double is then narrowed to
			// float, so 0.1 from Lua is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.MAX_DIS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MIN_DIS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MIN_DIS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MIN_DIS(IntPtr L)
	{
		try
		{
			// Same narrowing as set_MAX_DIS; MIN_DIS and MAX_DIS are set independently of each
			// other.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.MIN_DIS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ORG_DIS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.ORG_DIS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ORG_DIS(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.ORG_DIS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_ROT_Y(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MAX_ROT_Y);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_ROT_Y(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.MAX_ROT_Y = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MIN_ROT_Y(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MIN_ROT_Y);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MIN_ROT_Y(IntPtr L)
	{
		try
		{
			// MIN_ROT_Y is written without reference to MAX_ROT_Y.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.MIN_ROT_Y = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ORG_ROT_Y(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.ORG_ROT_Y);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ORG_ROT_Y(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.ORG_ROT_Y = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_IS_HORIZONTAL(IntPtr L)
	{
		try
		{
			// MAX_IS_HORIZONTAL travels to Lua as a number like the other settings, not as a Lua
			// boolean.
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MAX_IS_HORIZONTAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_IS_HORIZONTAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The setter also takes a number; passing a Lua boolean fails the luaL_checknumber
			// check.
			ZalnoRel.CameraPhotoData.MAX_IS_HORIZONTAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_IS_VERTICAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.MAX_IS_VERTICAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_IS_VERTICAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.MAX_IS_VERTICAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ORG_OFFSET(IntPtr L)
	{
		try
		{
			// The Vector3 is pushed through ToLua.Push, so Lua receives a vector value rather than
			// a number.
			ToLua.Push(L, ZalnoRel.CameraPhotoData.ORG_OFFSET);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ORG_OFFSET(IntPtr L)
	{
		try
		{
			// ToVector3 converts the Lua value at index 2 into the struct, which is then assigned
			// as a whole.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			ZalnoRel.CameraPhotoData.ORG_OFFSET = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ADAPTER_THRESHOLD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)ZalnoRel.CameraPhotoData.ADAPTER_THRESHOLD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ADAPTER_THRESHOLD(IntPtr L)
	{
		try
		{
			// The last of the float setters, narrowed from double like the others.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.CameraPhotoData.ADAPTER_THRESHOLD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
