/*
 * Exposes MQualityParams to Lua as a class deriving from ScriptableObject, with a no-argument
 * constructor, a GetData lookup keyed by QualityGradeType, and Unity-style equality. Each callback
 * checks its Lua arguments first and turns any thrown exception into a Lua error.
 */
using System;
using LuaInterface;

public class MoonSerializable_MQualityParamsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonSerializable.MQualityParams), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateMoonSerializable_MQualityParams);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMoonSerializable_MQualityParams(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; any other argument count makes
			// New raise a Lua error instead.
			if (count == 0)
			{
				MoonSerializable.MQualityParams obj = new MoonSerializable.MQualityParams();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoonSerializable.MQualityParams.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// Requires exactly self and a grade; CheckObject raises a Lua error if either slot
			// holds the wrong type.
			ToLua.CheckArgsCount(L, 2);
			MoonSerializable.MQualityParams obj = (MoonSerializable.MQualityParams)ToLua.CheckObject<MoonSerializable.MQualityParams>(L, 1);
			MoonSerializable.QualityGradeType arg0 = (MoonSerializable.QualityGradeType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.QualityGradeType));
			MoonSerializable.MQualityParamData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to nil
			// rather than by plain reference; a non-Unity value in either slot fails the cast and
			// becomes a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
