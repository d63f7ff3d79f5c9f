/*
 * Exposes the static MEnvironWeatherGM weather, period and temperature controls to Lua through
 * ToLua. Register builds a static library table out of the private callbacks below, two numeric
 * constants and a read-only CurTemperature field. Each callback reads its arguments from the Lua
 * stack and forwards them to the matching MEnvironWeatherGM method. It then pushes the results and
 * returns how many values it pushed. A C# exception is turned into a Lua error by
 * toluaL_exception, and the callbacks are reachable from Lua only after Register has run.
 */
using System;
using LuaInterface;
using ZalnoRel;
using MSceneEnvoriment = ZalnoRel.MSceneEnvoriment;

public class ZalnoRel_MEnvironWeatherGMWrap
{
	public static void Register(LuaState L)
	{
		// Every registration made between BeginStaticLibs and EndStaticLibs lands in the
		// MEnvironWeatherGM table, so EndStaticLibs must stay after the last one.
		L.BeginStaticLibs("MEnvironWeatherGM");
		L.RegFunction("IsGMControl", IsGMControl);
		L.RegFunction("ClearClientAllData", ClearClientAllData);
		L.RegFunction("ClearClientDataByID", ClearClientDataByID);
		L.RegFunction("SetClientDataByType", SetClientDataByType);
		L.RegFunction("GetPeriodType", GetPeriodType);
		L.RegFunction("GetWeatherType", GetWeatherType);
		L.RegFunction("GetDataNames", GetDataNames);
		L.RegFunction("ClearServerWeatherType", ClearServerWeatherType);
		L.RegFunction("SetServerWeatherType", SetServerWeatherType);
		L.RegFunction("UpdateWeatherData", UpdateWeatherData);
		L.RegFunction("IsExistCombine", IsExistCombine);
		L.RegFunction("GetCurPeriodTypeName", GetCurPeriodTypeName);
		L.RegFunction("GetCurWeatherTypeName", GetCurWeatherTypeName);
		L.RegFunction("GetCurTemperatureStateName", GetCurTemperatureStateName);
		L.RegFunction("IsRainWeather", IsRainWeather);
		L.RegFunction("GetDurationWeatherTypeList", GetDurationWeatherTypeList);
		L.RegFunction("GetDurationWeatherTypeListInLua", GetDurationWeatherTypeListInLua);
		// Constants are registered as plain Lua numbers, so scripts compare against 0 and 1 rather
		// than typed values.
		L.RegConstant("Data_Client", 0.0);
		L.RegConstant("Data_Trigger", 1.0);
		// Passing null as the setter registers no write accessor, so CurTemperature can only be
		// read from Lua.
		L.RegVar("CurTemperature", get_CurTemperature, null);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks the method as a native callback for the Lua runtime; the int it returns is the number
	/// of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsGMControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = MEnvironWeatherGM.IsGMControl();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			// The result of toluaL_exception is returned directly, the same way every catch block
			// in this wrapper ends.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearClientAllData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// The overload is chosen by argument count. With zero arguments the omitted flag
			// defaults to true, one argument is read as that boolean, and any other count raises a
			// Lua error.
			if (count == 0)
			{
				MEnvironWeatherGM.ClearClientAllData(true);
				return 0;
			}
			else if (count == 1)
			{
				bool tmp = LuaDLL.luaL_checkboolean(L, 1);
				MEnvironWeatherGM.ClearClientAllData(tmp);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEnvironWeatherGM.ClearClientAllData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearClientDataByID(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// luaL_checknumber yields a double, and the cast drops any fractional part, so an
				// ID of 3.7 from Lua becomes 3.
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				bool o = MEnvironWeatherGM.ClearClientDataByID(arg0, true);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				bool tmp = LuaDLL.luaL_checkboolean(L, 2);
				bool o = MEnvironWeatherGM.ClearClientDataByID(arg0, tmp);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEnvironWeatherGM.ClearClientDataByID");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClientDataByType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// With three arguments the trailing flag defaults to true, and a fourth argument
			// supplies it explicitly. Slots 2 and 3 must hold values of the period and weather
			// enum types, or CheckObject rejects them.
			if (count == 3)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				MSceneEnvoriment.MPeriodType arg1 = (MSceneEnvoriment.MPeriodType)ToLua.CheckObject(L, 2, typeof(MSceneEnvoriment.MPeriodType));
				MSceneEnvoriment.MWeatherType arg2 = (MSceneEnvoriment.MWeatherType)ToLua.CheckObject(L, 3, typeof(MSceneEnvoriment.MWeatherType));
				bool o = MEnvironWeatherGM.SetClientDataByType(arg0, arg1, arg2, true);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				MSceneEnvoriment.MPeriodType arg1 = (MSceneEnvoriment.MPeriodType)ToLua.CheckObject(L, 2, typeof(MSceneEnvoriment.MPeriodType));
				MSceneEnvoriment.MWeatherType arg2 = (MSceneEnvoriment.MWeatherType)ToLua.CheckObject(L, 3, typeof(MSceneEnvoriment.MWeatherType));
				bool tmp = LuaDLL.luaL_checkboolean(L, 4);
				bool o = MEnvironWeatherGM.SetClientDataByType(arg0, arg1, arg2, tmp);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEnvironWeatherGM.SetClientDataByType");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPeriodType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MSceneEnvoriment.MPeriodType o = MEnvironWeatherGM.GetPeriodType();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWeatherType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MSceneEnvoriment.MWeatherType o = MEnvironWeatherGM.GetWeatherType();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDataNames(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MSceneEnvoriment.MTypeDataNames o = MEnvironWeatherGM.GetDataNames();
			// PushObject hands Lua a wrapped MTypeDataNames, the same type IsExistCombine reads
			// from slot 4.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearServerWeatherType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MEnvironWeatherGM.ClearServerWeatherType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetServerWeatherType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Unlike the client setters, the first argument is read as UInt32, and all three
			// arguments are required with no defaulted overload.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			bool o = MEnvironWeatherGM.SetServerWeatherType(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateWeatherData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MEnvironWeatherGM.UpdateWeatherData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsExistCombine(IntPtr L)
	{
		try
		{
			// All five arguments are required even though slots 4 and 5 feed ref parameters: their
			// values go into the call and are read again afterwards.
			ToLua.CheckArgsCount(L, 5);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 1);
			MSceneEnvoriment.MPeriodType arg1 = (MSceneEnvoriment.MPeriodType)ToLua.CheckObject(L, 2, typeof(MSceneEnvoriment.MPeriodType));
			MSceneEnvoriment.MWeatherType arg2 = (MSceneEnvoriment.MWeatherType)ToLua.CheckObject(L, 3, typeof(MSceneEnvoriment.MWeatherType));
			MSceneEnvoriment.MTypeDataNames arg3 = (MSceneEnvoriment.MTypeDataNames)ToLua.CheckObject<MSceneEnvoriment.MTypeDataNames>(L, 4);
			System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
			bool o = MEnvironWeatherGM.IsExistCombine(arg0, arg1, arg2, ref arg3, ref arg4);
			// Three results are pushed in order: the boolean, then the names object and the
			// integer as they stand after the call, so Lua reads them as ok, names, n =
			// IsExistCombine(...).
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushObject(L, arg3);
			LuaDLL.lua_pushinteger(L, arg4);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurPeriodTypeName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = MEnvironWeatherGM.GetCurPeriodTypeName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurWeatherTypeName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = MEnvironWeatherGM.GetCurWeatherTypeName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurTemperatureStateName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = MEnvironWeatherGM.GetCurTemperatureStateName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRainWeather(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = MEnvironWeatherGM.IsRainWeather();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDurationWeatherTypeList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// The list is a reference type, so the C# method works on the very object Lua passed
			// in; only the boolean is pushed back, and any entries written reach Lua through that
			// shared list.
			System.Collections.Generic.List<MSceneEnvoriment.MWeatherType> arg2 = (System.Collections.Generic.List<MSceneEnvoriment.MWeatherType>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<MSceneEnvoriment.MWeatherType>));
			bool o = MEnvironWeatherGM.GetDurationWeatherTypeList(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDurationWeatherTypeListInLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 1);
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// Takes two arguments and no list, returning a List<int> that becomes the single
			// result.
			System.Collections.Generic.List<int> o = MEnvironWeatherGM.GetDurationWeatherTypeListInLua(arg0, arg1);
			// PushSealed pushes the List<int> as the call's only return value.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurTemperature(IntPtr L)
	{
		try
		{
			// No argument count check is made; the getter ignores the stack contents and pushes
			// CurTemperature as a Lua integer.
			LuaDLL.lua_pushinteger(L, MEnvironWeatherGM.CurTemperature);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
