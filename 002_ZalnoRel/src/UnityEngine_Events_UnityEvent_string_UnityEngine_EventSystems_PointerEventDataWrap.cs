/*
 * Exposes the two-argument UnityEvent<string, PointerEventData> to Lua, following the same pattern
 * as the bool event wrapper. Register binds AddListener, RemoveListener, Invoke, New and
 * __tostring. Each callback checks how many values are on the Lua stack and reads them by slot,
 * with the event in slot 1. It converts listeners with CheckDelegate and the arguments with
 * CheckString and CheckObject, then forwards them to the Unity event. Errors raised while the
 * stack is checked or while the event runs are caught and passed to toluaL_exception instead of
 * escaping into the native caller.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_string_UnityEngine_EventSystems_PointerEventDataWrap
{
	/// <summary>
	/// The Lua-visible class name spells out both type parameters so it cannot clash with other
	/// UnityEvent instantiations registered elsewhere.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_string_UnityEngine_EventSystems_PointerEventData");
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("RemoveListener", RemoveListener);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("New", _CreateUnityEngine_Events_UnityEvent_string_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			// Two slots: the event and the listener. The listener's two parameters are not counted
			// here, because they belong to the delegate and not to this call.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData> obj = (UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>>(L, 1);
			// CheckDelegate turns whatever is in slot 2 into a UnityAction taking a string and a
			// PointerEventData, which is the only listener shape this event accepts.
			UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> arg0 = (UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.AddListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveListener(IntPtr L)
	{
		try
		{
			// RemoveListener takes exactly the same two slots as AddListener, so the same argument
			// count applies to both.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData> obj = (UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>>(L, 1);
			UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> arg0 = (UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.RemoveListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			// Three slots are needed: the event, the string and the pointer data. Calling Invoke
			// with only the string fails this count.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData> obj = (UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>>(L, 1);
			// The arguments are read in the order the event declares its type parameters, so the
			// string must be in slot 2 and the pointer data in slot 3.
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 3);
			// The listeners added through AddListener receive arg0 and arg1 in this same order.
			obj.Invoke(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Events_UnityEvent_string_UnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments. Any count other than zero reaches the luaL_throw below.
			if (count == 0)
			{
				UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData> o = new UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Events.UnityEvent<string, UnityEngine.EventSystems.PointerEventData>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
