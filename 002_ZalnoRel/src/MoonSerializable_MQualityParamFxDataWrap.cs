/*
 * Exposes MQualityParamFxData to Lua. Register builds its class table with a New constructor,
 * string conversion, and Level and MaxParticleCount properties, each backed by getter and setter
 * callbacks. Every callback takes its receiver from Lua stack slot 1. Setters also read the new
 * integer from slot 2 and write the changed object back into slot 1.
 */
using System;
using LuaInterface;

public class MoonSerializable_MQualityParamFxDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonSerializable.MQualityParamFxData), null);
		L.RegFunction("New", _CreateMoonSerializable_MQualityParamFxData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("MaxParticleCount", get_MaxParticleCount, set_MaxParticleCount);
		L.EndClass();
	}

	/// <summary>
	/// Ignores any Lua arguments and pushes one freshly constructed value as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMoonSerializable_MQualityParamFxData(IntPtr L)
	{
		ToLua.PushValue(L, new MoonSerializable.MQualityParamFxData());
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null and the cast below throws; the catch turns that into
			// a Lua error naming the property.
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamFxData obj = (MoonSerializable.MQualityParamFxData)o;
			int ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamFxData obj = (MoonSerializable.MQualityParamFxData)o;
			int ret = obj.MaxParticleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxParticleCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamFxData obj = (MoonSerializable.MQualityParamFxData)o;
			// luaL_checknumber raises a Lua error unless slot 2 is a number; the cast then
			// truncates toward zero, so 3.7 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			// When the type is a value type, the cast above unboxed a copy, so without this
			// write-back the value held by Lua would keep its old Level.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxParticleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MQualityParamFxData obj = (MoonSerializable.MQualityParamFxData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxParticleCount = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxParticleCount on a nil value");
		}
	}
}
