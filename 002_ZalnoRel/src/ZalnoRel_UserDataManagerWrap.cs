/*
 * Registers a Lua static library named UserDataManager that forwards four calls to static methods
 * of ZalnoRel.UserDataManager. Lua calls them with a dot and no instance, for example
 * UserDataManager.HasData(a, b). Every entry checks its exact argument count first and reads its
 * string arguments with CheckString. Results, where there are any, are pushed back as a string or
 * a boolean.
 */
using System;
using LuaInterface;

public class ZalnoRel_UserDataManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UserDataManager");
		L.RegFunction("SetDataFromLua", SetDataFromLua);
		L.RegFunction("GetStringDataOrDef", GetStringDataOrDef);
		L.RegFunction("DeleteData", DeleteData);
		L.RegFunction("HasData", HasData);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDataFromLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// The third argument is taken with ToVarObject, so any Lua value, not only a string,
			// reaches SetDataFromLua as an object.
			object arg2 = ToLua.ToVarObject(L, 3);
			ZalnoRel.UserDataManager.SetDataFromLua(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringDataOrDef(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Unlike in SetDataFromLua, the third argument here must also be a string.
			string arg2 = ToLua.CheckString(L, 3);
			string o = ZalnoRel.UserDataManager.GetStringDataOrDef(arg0, arg1, arg2);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			ZalnoRel.UserDataManager.DeleteData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			bool o = ZalnoRel.UserDataManager.HasData(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
