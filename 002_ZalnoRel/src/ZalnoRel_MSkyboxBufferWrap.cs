/*
 * Exposes the ZalnoRel.MSkyboxBuffer component to Lua. Instance methods and fields take the
 * component from slot 1. The static Instance, CanModifySkybox and SkyboxMaterial accessors ignore
 * any receiver and read class-level state. No New is registered, so Lua cannot construct a buffer
 * through this table and must work with existing components such as Instance. Equality uses
 * Unity's object comparison, and every callback turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSkyboxBufferWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this table to the members registered for
		// MonoBehaviour.
		L.BeginClass(typeof(ZalnoRel.MSkyboxBuffer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("UpdateSkyBoxByTime", UpdateSkyBoxByTime);
		L.RegFunction("EnableSkybox", EnableSkybox);
		L.RegFunction("DisableSkybox", DisableSkybox);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ToggleHeightFog", get_ToggleHeightFog, set_ToggleHeightFog);
		L.RegVar("skyMesh", get_skyMesh, set_skyMesh);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("CanModifySkybox", get_CanModifySkybox, null);
		L.RegVar("SkyboxMaterial", get_SkyboxMaterial, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSkyBoxByTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)ToLua.CheckObject<ZalnoRel.MSkyboxBuffer>(L, 1);
			// luaL_checkboolean requires slot 2 to hold a boolean before UpdateSkyBoxByTime is
			// called.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UpdateSkyBoxByTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableSkybox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)ToLua.CheckObject<ZalnoRel.MSkyboxBuffer>(L, 1);
			obj.EnableSkybox();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableSkybox(IntPtr L)
	{
		try
		{
			// A count of 1 (the receiver only) calls the parameterless DisableSkybox. A count of 2
			// passes the boolean as well, and any other count raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)ToLua.CheckObject<ZalnoRel.MSkyboxBuffer>(L, 1);
				obj.DisableSkybox();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)ToLua.CheckObject<ZalnoRel.MSkyboxBuffer>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.DisableSkybox(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSkyboxBuffer.DisableSkybox");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so that the comparison uses Unity's
			// overloaded == operator. Under that operator, a destroyed component compares equal to
			// null instead of being compared by plain reference.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToggleHeightFog(IntPtr L)
	{
		object o = null;

		try
		{
			// Field accessors use ToObject and a cast on slot 1, so a nil or wrong-typed receiver
			// throws inside the try and reaches the catch with o.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)o;
			bool ret = obj.ToggleHeightFog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToggleHeightFog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ToggleHeightFog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ToggleHeightFog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToggleHeightFog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skyMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)o;
			UnityEngine.Mesh ret = obj.skyMesh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skyMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skyMesh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSkyboxBuffer obj = (ZalnoRel.MSkyboxBuffer)o;
			// CheckObject rejects any value that is not a Mesh before the field is replaced.
			UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject<UnityEngine.Mesh>(L, 2);
			obj.skyMesh = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skyMesh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static getters read no stack slot, so the receiver Lua passes, if any, is ignored.
			ToLua.Push(L, ZalnoRel.MSkyboxBuffer.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// For a static field assignment, the new value sits in slot 2, after the table in slot
			// 1. A value that is not an MSkyboxBuffer is rejected by CheckObject.
			ZalnoRel.MSkyboxBuffer arg0 = (ZalnoRel.MSkyboxBuffer)ToLua.CheckObject<ZalnoRel.MSkyboxBuffer>(L, 2);
			ZalnoRel.MSkyboxBuffer.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanModifySkybox(IntPtr L)
	{
		try
		{
			// CanModifySkybox and SkyboxMaterial have no setter in Register, so Lua can read them
			// but assigning to them is refused.
			LuaDLL.lua_pushboolean(L, ZalnoRel.MSkyboxBuffer.CanModifySkybox);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkyboxMaterial(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MSkyboxBuffer.SkyboxMaterial);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
