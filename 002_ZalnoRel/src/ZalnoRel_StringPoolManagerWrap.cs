/*
 * Binds StringPoolManager to Lua through ToLua and registers MSingleton of itself as its parent
 * type. The instance methods cover setup, string and key lookup, one-line conversion and
 * conflict-key handling, and they share one path. The manager comes from slot 1, the arguments are
 * validated, the C# method runs, and its result is pushed back. Ten static string members are
 * exposed as read-only fields that push their value straight from the type with no receiver, and
 * StringPool is a read-only instance property. Any exception becomes a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_StringPoolManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.StringPoolManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.StringPoolManager>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("GetString", GetString);
		L.RegFunction("GetKey", GetKey);
		L.RegFunction("GetOneLineString", GetOneLineString);
		L.RegFunction("ParseFromOneLineString", ParseFromOneLineString);
		L.RegFunction("AddConflictFlag", AddConflictFlag);
		L.RegFunction("ConvertConflictKey", ConvertConflictKey);
		L.RegFunction("GetConflictOriginKey", GetConflictOriginKey);
		L.RegFunction("HasConflictFlag", HasConflictFlag);
		L.RegFunction("New", _CreateZalnoRel_StringPoolManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes each of these members read-only from Lua; only the
		// getters are bound.
		L.RegVar("LocalizationPath", get_LocalizationPath, null);
		L.RegVar("TranslateStringPoolName", get_TranslateStringPoolName, null);
		L.RegVar("StringCachePoolName", get_StringCachePoolName, null);
		L.RegVar("StringCacheConflicPoolName", get_StringCacheConflicPoolName, null);
		L.RegVar("StringPoolKeyFileName", get_StringPoolKeyFileName, null);
		L.RegVar("FullStringPoolKeyFileName", get_FullStringPoolKeyFileName, null);
		L.RegVar("ConflictKeyFileName", get_ConflictKeyFileName, null);
		L.RegVar("RuntimeStringPoolName", get_RuntimeStringPoolName, null);
		L.RegVar("RuntimeStringPoolExtendsName", get_RuntimeStringPoolExtendsName, null);
		L.RegVar("RuntimeConflictStringPoolName", get_RuntimeConflictStringPoolName, null);
		L.RegVar("StringPool", get_StringPool, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			// Init's boolean result is returned to Lua as its only value.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both overloads take two stack values, so the count alone cannot choose between them,
			// and the type of slot 2 decides. The uint test runs first, so a value that passes
			// both checks goes to the numeric overload.
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string o = obj.GetString(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.GetString(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Reached when the count is not 2 or when slot 2 passes neither check, for example a
			// boolean or a table.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.StringPoolManager.GetString");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			uint o = obj.GetKey(arg0);
			// The uint key is widened to double for Lua. Every uint fits exactly in a double, so
			// the largest key, 4294967295, round-trips without loss.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOneLineString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetOneLineString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseFromOneLineString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.ParseFromOneLineString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddConflictFlag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two values select the overload that takes only the string. A third value selects the
			// overload that also takes an int, and that int is truncated toward zero, so 1.9
			// becomes 1.
			if (count == 2)
			{
				ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.AddConflictFlag(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string o = obj.AddConflictFlag(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.StringPoolManager.AddConflictFlag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertConflictKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			// Slot 2 is validated with CheckObject as a Dictionary of uint to string; a value of
			// another type raises a Lua error before the conversion runs.
			System.Collections.Generic.Dictionary<uint, string> arg0 = (System.Collections.Generic.Dictionary<uint, string>)ToLua.CheckObject<System.Collections.Generic.Dictionary<uint, string>>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string o = obj.ConvertConflictKey(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConflictOriginKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetConflictOriginKey(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasConflictFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)ToLua.CheckObject<ZalnoRel.StringPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasConflictFlag(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_StringPoolManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance; anything else ends in the
			// error below.
			if (count == 0)
			{
				ZalnoRel.StringPoolManager o = new ZalnoRel.StringPoolManager();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.StringPoolManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalizationPath(IntPtr L)
	{
		try
		{
			// Static getters read no receiver, so they ignore whatever is on the stack and each
			// pushes exactly one string.
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.LocalizationPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TranslateStringPoolName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.TranslateStringPoolName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringCachePoolName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.StringCachePoolName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringCacheConflicPoolName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.StringCacheConflicPoolName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringPoolKeyFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.StringPoolKeyFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FullStringPoolKeyFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.FullStringPoolKeyFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConflictKeyFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.ConflictKeyFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuntimeStringPoolName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.RuntimeStringPoolName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuntimeStringPoolExtendsName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.RuntimeStringPoolExtendsName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuntimeConflictStringPoolName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.StringPoolManager.RuntimeConflictStringPoolName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringPool(IntPtr L)
	{
		// Unlike the static getters, StringPool needs the instance in slot 1. o is kept outside
		// the try so a nil receiver can be reported with the property name.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.StringPoolManager obj = (ZalnoRel.StringPoolManager)o;
			ZalnoRel.IStringPool ret = obj.StringPool;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StringPool on a nil value");
		}
	}
}
