/*
 * Binds ZalnoRel.Localization, which derives from MoonCommonLib.MSingleton<Localization>, to Lua.
 * The instance methods Init, Get and FindKey take the object in slot 1. The four file-name and
 * file-path members are static strings that are read without any receiver. StringDict gives Lua
 * the instance's Dictionary<string, uint>, and New builds a fresh object through the parameterless
 * constructor. Every callback catches C# exceptions and raises them as Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_LocalizationWrap
{
	public static void Register(LuaState L)
	{
		// The second type is the base that ToLua links this class to for member lookup.
		L.BeginClass(typeof(ZalnoRel.Localization), typeof(MoonCommonLib.MSingleton<ZalnoRel.Localization>));
		L.RegFunction("Init", Init);
		L.RegFunction("Get", Get);
		L.RegFunction("FindKey", FindKey);
		L.RegFunction("New", _CreateZalnoRel_Localization);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Null setters make these five members read-only from Lua.
		L.RegVar("LocalizationFileName", get_LocalizationFileName, null);
		L.RegVar("EditorLocalizationFileName", get_EditorLocalizationFileName, null);
		L.RegVar("LocalizationFilePath", get_LocalizationFilePath, null);
		L.RegVar("EditorLocalizationFilePath", get_EditorLocalizationFilePath, null);
		L.RegVar("StringDict", get_StringDict, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Only the receiver is expected. Init's bool result is pushed as a Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.Localization obj = (ZalnoRel.Localization)ToLua.CheckObject<ZalnoRel.Localization>(L, 1);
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
	static int Get(IntPtr L)
	{
		try
		{
			// The count includes the receiver, and it picks the overload. With 2, loc:Get(key)
			// runs; with 3, loc:Get(key, second) runs. Any other count reaches luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.Localization obj = (ZalnoRel.Localization)ToLua.CheckObject<ZalnoRel.Localization>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.Get(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.Localization obj = (ZalnoRel.Localization)ToLua.CheckObject<ZalnoRel.Localization>(L, 1);
				// In the three-value form, both string slots are checked before Get is called, so
				// a bad second argument stops the call.
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.Get(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.Localization.Get");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindKey(IntPtr L)
	{
		try
		{
			// This accepts exactly the receiver plus one string key.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.Localization obj = (ZalnoRel.Localization)ToLua.CheckObject<ZalnoRel.Localization>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.FindKey(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_Localization(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.Localization o = new ZalnoRel.Localization();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.Localization.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalizationFileName(IntPtr L)
	{
		try
		{
			// The member is static, so slot 1 is never read. Localization.LocalizationFileName
			// works without an instance, and the catch has no receiver to report.
			LuaDLL.lua_pushstring(L, ZalnoRel.Localization.LocalizationFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EditorLocalizationFileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.Localization.EditorLocalizationFileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalizationFilePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.Localization.LocalizationFilePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EditorLocalizationFilePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.Localization.EditorLocalizationFilePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StringDict(IntPtr L)
	{
		object o = null;

		try
		{
			// StringDict is per instance, so unlike the static path members it needs the receiver
			// in slot 1. A nil receiver produces the StringDict message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Localization obj = (ZalnoRel.Localization)o;
			System.Collections.Generic.Dictionary<string, uint> ret = obj.StringDict;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StringDict on a nil value");
		}
	}
}
