/*
 * Exposes the ChatData class, nested in ChatDataMgr, to Lua through the tolua runtime so scripts
 * can create chat records and read or write their fields. Register declares the class with
 * System.Object as its base, then binds a Lua constructor, a tostring hook and a getter/setter
 * pair for each field. The Lua runtime later calls those static callbacks with a raw state
 * pointer. Each callback takes the target object from stack slot 1 and, for setters, the new value
 * from slot 2, converting between Lua values and the field's C# type. Register must run against a
 * LuaState before any script uses ChatData.
 */
using LuaInterface;
using System;
using ZalnoRel;

public class ZalnoRel_ChatDataMgr_ChatDataWrap
{
	/// <summary>
	/// All registrations sit between BeginClass and EndClass, which open and close the description
	/// of the ChatData class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ChatDataMgr.ChatData), typeof(System.Object));
		// "New" is the Lua-side constructor and accepts no arguments, so scripts call it as
		// ChatData.New().
		L.RegFunction("New", _CreateZalnoRel_ChatDataMgr_ChatData);
		// Mapping __tostring to op_ToString lets Lua's tostring() and print show the object
		// instead of a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with its getter and setter: reads call get_X and
		// assignments call set_X, so the string here is the name scripts must use.
		L.RegVar("chatUid", get_chatUid, set_chatUid);
		L.RegVar("chatTime", get_chatTime, set_chatTime);
		L.RegVar("content", get_content, set_content);
		L.RegVar("chatType", get_chatType, set_chatType);
		L.RegVar("contentID", get_contentID, set_contentID);
		L.RegVar("whoChat", get_whoChat, set_whoChat);
		L.RegVar("chatSquence", get_chatSquence, set_chatSquence);
		L.RegVar("audioID", get_audioID, set_audioID);
		L.RegVar("audioText", get_audioText, set_audioText);
		L.RegVar("audioDuration", get_audioDuration, set_audioDuration);
		L.RegVar("audioPlayOver", get_audioPlayOver, set_audioPlayOver);
		L.RegVar("extra_param", get_extra_param, set_extra_param);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, which ahead-of-time compiled
	/// Mono or IL2CPP builds need in order to invoke it from native Lua code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_ChatDataMgr_ChatData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and the constructor accepts
			// only zero.
			int count = LuaDLL.lua_gettop(L);

			// A colon call such as ChatData:New() passes the class table as an argument, so count
			// is 1 and it falls to the error branch; only ChatData.New() succeeds.
			if (count == 0)
			{
				ZalnoRel.ChatDataMgr.ChatData obj = new ZalnoRel.ChatDataMgr.ChatData();
				// Pushes the new object as userdata and returns 1, the number of values left on
				// the stack for Lua.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error naming the constructor, and its return value is
				// handed back so the callback still returns an int.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ChatDataMgr.ChatData.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception is converted into a Lua error here instead of propagating out of
			// the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter has the same shape: take the object from slot 1, cast it to ChatData, read the
	/// field, push the value and return 1 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatUid(IntPtr L)
	{
		// o is declared before the try so the catch block can pass whatever was read, possibly
		// null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Casting a null o succeeds, so the NullReferenceException comes from the field read
			// on the next line and lands in the catch. A non-ChatData object throws
			// InvalidCastException here instead.
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			ulong ret = obj.chatUid;
			// chatUid is a 64-bit unsigned value, so it is pushed with tolua_pushuint64 rather
			// than as a plain Lua number. A double keeps integers exact only up to 2^53, and 2^53
			// + 1 would round.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			ulong ret = obj.chatTime;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string ret = obj.content;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// int fields such as chatType are pushed with lua_pushinteger, so Lua receives whole
			// numbers.
			int ret = obj.chatType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_contentID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int ret = obj.contentID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_whoChat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int ret = obj.whoChat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index whoChat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatSquence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int ret = obj.chatSquence;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatSquence on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_audioID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string ret = obj.audioID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_audioText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string ret = obj.audioText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_audioDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// The float is widened to a double when pushed, so a stored 1.2f reads in Lua as about
			// 1.2000000476837158.
			float ret = obj.audioDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioDuration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_audioPlayOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// The value is pushed as a real Lua boolean, so Lua conditionals treat false as falsy.
			bool ret = obj.audioPlayOver;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioPlayOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_extra_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string ret = obj.extra_param;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extra_param on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: slot 1 is the object and slot 2 the new value. They return 0
	/// because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chatUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// tolua_checkuint64 validates slot 2 and rejects a value it cannot convert, so a wrong
			// type never reaches the field.
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.chatUid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chatTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.chatTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// CheckString requires slot 2 to be usable as a string, and the result replaces
			// content outright.
			string arg0 = ToLua.CheckString(L, 2);
			obj.content = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chatType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// luaL_checknumber yields a double that the (int) cast truncates toward zero:
			// assigning 3.7 stores 3, and assigning -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.chatType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_contentID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.contentID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_whoChat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.whoChat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index whoChat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chatSquence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.chatSquence = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatSquence on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_audioID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.audioID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_audioText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.audioText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_audioDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// The double is narrowed to float, so 0.1 is stored as the nearest float, about
			// 0.100000001, and get_audioDuration returns it with that error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.audioDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioDuration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_audioPlayOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			// Slot 2 is read as a bool through luaL_checkboolean, and the result replaces
			// audioPlayOver directly.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.audioPlayOver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audioPlayOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_extra_param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ChatDataMgr.ChatData obj = (ZalnoRel.ChatDataMgr.ChatData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.extra_param = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extra_param on a nil value");
		}
	}
}
