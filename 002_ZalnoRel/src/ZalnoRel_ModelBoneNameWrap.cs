/*
 * Gives Lua the bone-name strings and a lookup from a name string to an EModelBone value. The ten
 * name properties are static. Their getters push the static string without reading the stack, so
 * no instance is needed, and none has a setter. GetBoneEnum passes a Lua string to the C# lookup
 * and pushes the enum back. New also exists and accepts only zero arguments.
 */
using System;
using LuaInterface;

public class ZalnoRel_ModelBoneNameWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is registered as the base of this class table.
		L.BeginClass(typeof(ZalnoRel.ModelBoneName), typeof(System.Object));
		L.RegFunction("GetBoneEnum", GetBoneEnum);
		L.RegFunction("New", _CreateZalnoRel_ModelBoneName);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These getters are registered with a null setter, so the names are read-only from Lua.
		L.RegVar("WEAPON_R", get_WEAPON_R, null);
		L.RegVar("WEAPON_L", get_WEAPON_L, null);
		L.RegVar("WEAPON_FX_R", get_WEAPON_FX_R, null);
		L.RegVar("WEAPON_FX_L", get_WEAPON_FX_L, null);
		L.RegVar("HELMET_POINT", get_HELMET_POINT, null);
		L.RegVar("BACK_POINT", get_BACK_POINT, null);
		L.RegVar("TAIL_POINT", get_TAIL_POINT, null);
		L.RegVar("MOUNT_POINT", get_MOUNT_POINT, null);
		L.RegVar("CART_POINT", get_CART_POINT, null);
		L.RegVar("FINGER_R", get_FINGER_R, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoneEnum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// The enum returned by the C# lookup is passed through as is; this callback adds no
			// check of the name itself.
			ZalnoRel.EModelBone o = ZalnoRel.ModelBoneName.GetBoneEnum(arg0);
			// ToLua.Push converts the EModelBone result into its Lua form.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_ModelBoneName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New falls through to the throw below.
			if (count == 0)
			{
				ZalnoRel.ModelBoneName o = new ZalnoRel.ModelBoneName();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ModelBoneName.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WEAPON_R(IntPtr L)
	{
		try
		{
			// No receiver is read from the stack; the static string is pushed directly.
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.WEAPON_R);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WEAPON_L(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.WEAPON_L);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WEAPON_FX_R(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.WEAPON_FX_R);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WEAPON_FX_L(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.WEAPON_FX_L);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HELMET_POINT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.HELMET_POINT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BACK_POINT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.BACK_POINT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TAIL_POINT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.TAIL_POINT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MOUNT_POINT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.MOUNT_POINT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CART_POINT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.CART_POINT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FINGER_R(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.ModelBoneName.FINGER_R);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
