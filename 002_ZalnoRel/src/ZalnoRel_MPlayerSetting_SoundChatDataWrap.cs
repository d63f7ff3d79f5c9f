/*
 * Exposes the SoundChatData class to Lua scripts through ToLua. Register builds a Lua class table
 * that maps Lua names to the static callbacks below. Each callback reads its arguments from the
 * Lua stack, with the instance at index 1 and further arguments after it. It then calls the
 * matching C# member, pushes any result, and returns the number of values pushed. Every callback
 * catches .NET exceptions and turns them into Lua errors through toluaL_exception, so no exception
 * crosses back into native Lua code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPlayerSetting_SoundChatDataWrap
{
	/// <summary>
	/// Entries registered between BeginClass and EndClass go into the class table, and
	/// System.Object is given as the base type. Lua scripts find members by these exact strings, so
	/// renaming a string changes the name Lua code must use.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MPlayerSetting.SoundChatData), typeof(System.Object));
		L.RegFunction("GetChatStateByType", GetChatStateByType);
		L.RegFunction("SetChatStateByType", SetChatStateByType);
		L.RegFunction("LoadChatData", LoadChatData);
		L.RegFunction("New", _CreateZalnoRel_MPlayerSetting_SoundChatData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The five constants are registered with a null setter, so Lua can read them but has no
		// setter to assign them through.
		L.RegVar("CHAT_WORLD_ON", get_CHAT_WORLD_ON, null);
		L.RegVar("CHAT_TEAM_ON", get_CHAT_TEAM_ON, null);
		L.RegVar("CHAT_GUILD_ON", get_CHAT_GUILD_ON, null);
		L.RegVar("CHAT_CURRENT_ON", get_CHAT_CURRENT_ON, null);
		L.RegVar("CHAT_WIFI_AUTO_ON", get_CHAT_WIFI_AUTO_ON, null);
		// The state properties get both a getter and a setter, so Lua can read and assign them.
		L.RegVar("ChatWorldState", get_ChatWorldState, set_ChatWorldState);
		L.RegVar("ChatTeamState", get_ChatTeamState, set_ChatTeamState);
		L.RegVar("ChatGuildState", get_ChatGuildState, set_ChatGuildState);
		L.RegVar("ChatCurrentState", get_ChatCurrentState, set_ChatCurrentState);
		L.RegVar("ChatWifiAutoState", get_ChatWifiAutoState, set_ChatWifiAutoState);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code calls through a
	/// function pointer, which ahead-of-time compiled platforms need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPlayerSetting_SoundChatData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Lua calls New with no arguments, so the stack is empty. Any argument at all, for
			// example New(1), takes the throw branch.
			if (count == 0)
			{
				ZalnoRel.MPlayerSetting.SoundChatData obj = new ZalnoRel.MPlayerSetting.SoundChatData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayerSetting.SoundChatData.New");
			}
		}
		catch (Exception e)
		{
			// The exception is converted into a Lua error at this point, so it is reported inside
			// the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChatStateByType(IntPtr L)
	{
		try
		{
			// Two stack slots are expected: the instance and the setting type. This matches a Lua
			// call of the form data:GetChatStateByType(t), where the colon supplies the instance
			// at index 1.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundChatData>(L, 1);
			// The enum argument is type-checked as an object of EChatSettingType, so a value of
			// another type raises an error instead of being converted.
			ZalnoRel.MPlayerSetting.EChatSettingType arg0 = (ZalnoRel.MPlayerSetting.EChatSettingType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EChatSettingType));
			System.Boolean o = obj.GetChatStateByType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed for Lua to receive.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChatStateByType(IntPtr L)
	{
		try
		{
			// Three slots are expected: the instance, the setting type and the new boolean state.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundChatData>(L, 1);
			ZalnoRel.MPlayerSetting.EChatSettingType arg0 = (ZalnoRel.MPlayerSetting.EChatSettingType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MPlayerSetting.EChatSettingType));
			// luaL_checkboolean checks that index 3 holds a boolean before the setter runs.
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetChatStateByType(arg0, arg1);
			// Returns 0 because nothing is pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadChatData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)ToLua.CheckObject<ZalnoRel.MPlayerSetting.SoundChatData>(L, 1);
			// CheckString reads index 2 as the string handed to LoadChatData.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.LoadChatData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CHAT_WORLD_ON(IntPtr L)
	{
		try
		{
			// The constants are static, so this getter reads nothing from the stack and pushes the
			// string value directly.
			LuaDLL.lua_pushstring(L, ZalnoRel.MPlayerSetting.SoundChatData.CHAT_WORLD_ON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CHAT_TEAM_ON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MPlayerSetting.SoundChatData.CHAT_TEAM_ON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CHAT_GUILD_ON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MPlayerSetting.SoundChatData.CHAT_GUILD_ON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CHAT_CURRENT_ON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MPlayerSetting.SoundChatData.CHAT_CURRENT_ON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CHAT_WIFI_AUTO_ON(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MPlayerSetting.SoundChatData.CHAT_WIFI_AUTO_ON);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChatWorldState(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception. There,
		// a nil object is reported with the message given below.
		object o = null;

		try
		{
			// ToObject does no type check. If index 1 is nil, o stays null and reading the
			// property throws, which leads to the nil-value message. If index 1 holds another
			// type, the cast throws instead.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean ret = obj.ChatWorldState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property, so a script that reads ChatWorldState from nil sees
			// which field it tried to index.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatWorldState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChatTeamState(IntPtr L)
	{
		object o = null;

		try
		{
			// This uses the same untyped read and cast as the other property getters, so nil and
			// wrong-type handling is identical.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean ret = obj.ChatTeamState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatTeamState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChatGuildState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean ret = obj.ChatGuildState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuildState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChatCurrentState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean ret = obj.ChatCurrentState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatCurrentState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChatWifiAutoState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean ret = obj.ChatWifiAutoState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatWifiAutoState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChatWorldState(IntPtr L)
	{
		object o = null;

		try
		{
			// A Lua assignment data.ChatWorldState = v arrives with the instance at index 1 and
			// the value at index 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			// The new value must be a Lua boolean. A number or string such as 1 or "true" raises
			// an error rather than being coerced.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatWorldState = arg0;
			// Returns 0 because an assignment produces no values for Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatWorldState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChatTeamState(IntPtr L)
	{
		object o = null;

		try
		{
			// Every setter follows the same steps: read the instance, check the boolean, then
			// assign.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatTeamState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatTeamState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChatGuildState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatGuildState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuildState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChatCurrentState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatCurrentState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatCurrentState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChatWifiAutoState(IntPtr L)
	{
		object o = null;

		try
		{
			// If index 1 is nil, obj is null and the assignment throws. The catch then reports the
			// failure as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerSetting.SoundChatData obj = (ZalnoRel.MPlayerSetting.SoundChatData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChatWifiAutoState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatWifiAutoState on a nil value");
		}
	}
}
