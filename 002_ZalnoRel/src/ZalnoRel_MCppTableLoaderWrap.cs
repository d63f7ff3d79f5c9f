/*
 * Exposes the table loader to Lua as a class whose Lua base is its singleton class. Register binds
 * each Lua name to a static callback. Each callback reads its arguments from the Lua stack, calls
 * the matching loader method and returns how many results it pushed. Instance methods expect the
 * loader itself at stack index 1, which a colon call supplies, so each argument count includes
 * that receiver. A C# exception is turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCppTableLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCppTableLoader), typeof(MoonCommonLib.MSingleton<ZalnoRel.MCppTableLoader>));
		L.RegFunction("ReadFile", ReadFile);
		L.RegFunction("UnloadTable", UnloadTable);
		L.RegFunction("UnloadAllTable", UnloadAllTable);
		L.RegFunction("ReloadAllTable", ReloadAllTable);
		L.RegFunction("RegistTableSingleton", RegistTableSingleton);
		L.RegFunction("New", _CreateZalnoRel_MCppTableLoader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Chooses the overload by stack size: 2 means the receiver plus a path string, 3 adds a
	/// boolean passed as the second argument. Any other count raises a Lua error naming the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadFile(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.ReadFile(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ReadFile(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCppTableLoader.ReadFile");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UnloadTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadAllTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
			obj.UnloadAllTable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReloadAllTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
			obj.ReloadAllTable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegistTableSingleton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The third value must resolve to an object of the table interface type; CheckObject
			// rejects anything else before the loader is called.
			ZalnoRel.MCppTableLoader obj = (ZalnoRel.MCppTableLoader)ToLua.CheckObject<ZalnoRel.MCppTableLoader>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			ZalnoRel.IMCppTable arg1 = (ZalnoRel.IMCppTable)ToLua.CheckObject<ZalnoRel.IMCppTable>(L, 3);
			obj.RegistTableSingleton(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's New. Only a zero-argument call constructs a loader, and it is pushed as the
	/// single result. It is built directly with new, not fetched through the singleton base.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCppTableLoader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCppTableLoader o = new ZalnoRel.MCppTableLoader();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCppTableLoader.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
