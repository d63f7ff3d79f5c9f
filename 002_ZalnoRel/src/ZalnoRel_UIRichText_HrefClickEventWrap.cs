/*
 * Makes ZalnoRel.UIRichText.HrefClickEvent usable from Lua scripts. Register opens a class that
 * inherits the UnityEvent<string, PointerEventData> registration. It binds three instance calls
 * that take no parameters, plus a constructor and a string conversion, and then closes the class;
 * every RegFunction must sit between BeginClass and EndClass. Each callback checks the argument
 * count and the receiver's type before forwarding, and converts C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIRichText_HrefClickEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UIRichText.HrefClickEvent), typeof(UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>));
		L.RegFunction("Destory", Destory);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("New", _CreateZalnoRel_UIRichText_HrefClickEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua type error when index 1 holds an object of some other
			// class, so Destory is never reached with a mistyped receiver.
			ZalnoRel.UIRichText.HrefClickEvent obj = (ZalnoRel.UIRichText.HrefClickEvent)ToLua.CheckObject<ZalnoRel.UIRichText.HrefClickEvent>(L, 1);
			obj.Destory();
			return 0;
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
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText.HrefClickEvent obj = (ZalnoRel.UIRichText.HrefClickEvent)ToLua.CheckObject<ZalnoRel.UIRichText.HrefClickEvent>(L, 1);
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText.HrefClickEvent obj = (ZalnoRel.UIRichText.HrefClickEvent)ToLua.CheckObject<ZalnoRel.UIRichText.HrefClickEvent>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_UIRichText_HrefClickEvent(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New. For example,
			// HrefClickEvent.New() yields 0 and takes the constructor branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.UIRichText.HrefClickEvent o = new ZalnoRel.UIRichText.HrefClickEvent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.UIRichText.HrefClickEvent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
