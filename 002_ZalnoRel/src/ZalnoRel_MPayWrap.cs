/*
 * Publishes the payment entry points to Lua as a static library table named MPay. Register opens
 * the table, binds eight functions and closes it. Each callback checks the exact argument count,
 * forwards one string or nothing to the static MPay method of the same name, and reports how many
 * results it pushed. Only GetDeviceId returns a value. Exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPayWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs builds a plain table with no constructor or instance members, so Lua
		// calls these as MPay.PayInit(s), with no object in front.
		L.BeginStaticLibs("MPay");
		L.RegFunction("PayInit", PayInit);
		L.RegFunction("PayGame", PayGame);
		L.RegFunction("PayGoods", PayGoods);
		L.RegFunction("GetRewardInfo", GetRewardInfo);
		L.RegFunction("Purchase", Purchase);
		L.RegFunction("ReVerifyPurchase", ReVerifyPurchase);
		L.RegFunction("ReConnect", ReConnect);
		L.RegFunction("GetDeviceId", GetDeviceId);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayInit(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument was passed, so a
			// missing or extra argument never reaches the payment call.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MPay.PayInit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MPay.PayGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PayGoods(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MPay.PayGoods(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRewardInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MPay.GetRewardInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Purchase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MPay.Purchase(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReVerifyPurchase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MPay.ReVerifyPurchase();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReConnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MPay.ReConnect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MPay.GetDeviceId();
			// The device id string is pushed as the single result that the return of 1 declares.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
