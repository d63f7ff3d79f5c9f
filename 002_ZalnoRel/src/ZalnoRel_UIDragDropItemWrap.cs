/*
 * Exposes the draggable item component to Lua under its MonoBehaviour base. Its drag handlers take
 * the item and a PointerEventData, so Lua can call them with an event it holds. InitItem,
 * OnItemDrop, GetMoveObject and Release act on the item with a fixed argument count. The thirteen
 * registered fields cover drag options, the drag root, custom string data, three callbacks of one
 * delegate type, the owning container and a clone flag; only selfContainer lacks a setter. Setters
 * assign straight into the component without SetBack because the item is a reference type.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIDragDropItemWrap
{
	public static void Register(LuaState L)
	{
		// This chains the class to the MonoBehaviour wrapper, so members not registered here
		// resolve from the base.
		L.BeginClass(typeof(ZalnoRel.UIDragDropItem), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnItemDrop", OnItemDrop);
		L.RegFunction("GetMoveObject", GetMoveObject);
		L.RegFunction("InitItem", InitItem);
		L.RegFunction("Release", Release);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ignoreDrop", get_ignoreDrop, set_ignoreDrop);
		L.RegVar("restriction", get_restriction, set_restriction);
		// _cloneOnDrag and _customData are exposed under their underscore names; _customData sits
		// alongside customData, so Lua can reach both the underscore member and the customData
		// member.
		L.RegVar("_cloneOnDrag", get__cloneOnDrag, set__cloneOnDrag);
		L.RegVar("pressAndHoldDelay", get_pressAndHoldDelay, set_pressAndHoldDelay);
		L.RegVar("interactable", get_interactable, set_interactable);
		L.RegVar("dragDropRoot", get_dragDropRoot, set_dragDropRoot);
		L.RegVar("_customData", get__customData, set__customData);
		L.RegVar("onBeginDrag", get_onBeginDrag, set_onBeginDrag);
		L.RegVar("onDraging", get_onDraging, set_onDraging);
		L.RegVar("onEndDrag", get_onEndDrag, set_onEndDrag);
		L.RegVar("customData", get_customData, set_customData);
		// selfContainer gets a null setter and is read-only from Lua; every other field registered
		// here has a getter and a setter.
		L.RegVar("selfContainer", get_selfContainer, null);
		L.RegVar("isClone", get_isClone, set_isClone);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// This requires exactly two arguments, the item and the event; a call missing the
			// event, or carrying an extra value, is rejected by CheckArgsCount.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			// OnDrag has the same shape as OnBeginDrag; Lua calling the three drag handlers in
			// turn passes its own PointerEventData each time.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnItemDrop(IntPtr L)
	{
		try
		{
			// OnItemDrop takes the target container and then a boolean, after the item itself.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			ZalnoRel.UIDragDropContainer arg0 = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 2);
			// luaL_checkboolean accepts only a Lua boolean, so passing 1 for the flag raises an
			// error instead of being coerced.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.OnItemDrop(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMoveObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			// The GameObject from GetMoveObject is pushed as the one result.
			UnityEngine.GameObject o = obj.GetMoveObject();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitItem(IntPtr L)
	{
		try
		{
			// InitItem needs four slots, the item, two booleans and a string, matching the C#
			// parameter order.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// The string in slot 4 is read with CheckString and handed to InitItem unchanged.
			string arg2 = ToLua.CheckString(L, 4);
			obj.InitItem(arg0, arg1, arg2);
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
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 1);
			// Release takes only the item and returns nothing to Lua.
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so two wrappers of the same engine object are
			// equal, and a destroyed item compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreDrop(IntPtr L)
	{
		object o = null;

		try
		{
			// Self comes from slot 1 via ToObject; a nil self makes the cast or read throw, and o,
			// then null, is passed to the handler with the field name.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			bool ret = obj.ignoreDrop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// The flag must be a real Lua boolean; any other type raises an error before
			// ignoreDrop changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreDrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_restriction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// Restriction is an enum nested in the item class and is sent back through the general
			// ToLua.Push.
			ZalnoRel.UIDragDropItem.Restriction ret = obj.restriction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restriction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_restriction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// The Restriction value is read from slot 2 via the Type-taking CheckObject and
			// unboxed; a value of another type raises an error before the field changes.
			ZalnoRel.UIDragDropItem.Restriction arg0 = (ZalnoRel.UIDragDropItem.Restriction)ToLua.CheckObject(L, 2, typeof(ZalnoRel.UIDragDropItem.Restriction));
			obj.restriction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restriction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__cloneOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			bool ret = obj._cloneOnDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cloneOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__cloneOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// _cloneOnDrag takes only a boolean from slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._cloneOnDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _cloneOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressAndHoldDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			float ret = obj.pressAndHoldDelay;
			// The float is widened to double for Lua, which is exact: 0.5 stays 0.5.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressAndHoldDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressAndHoldDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// The Lua double is narrowed to float, so 0.3 is stored as the nearest float, about
			// 0.30000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pressAndHoldDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressAndHoldDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_interactable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			bool ret = obj.interactable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_interactable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// interactable is written directly from a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.interactable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragDropRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			UnityEngine.Transform ret = obj.dragDropRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragDropRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragDropRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// dragDropRoot must be a Transform; a GameObject in slot 2 fails CheckObject.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.dragDropRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragDropRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__customData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// This getter returns the underscore member as Lua text, separately from customData
			// below.
			string ret = obj._customData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _customData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__customData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// This writes the underscore member directly; set_customData further down assigns the
			// customData member instead.
			string arg0 = ToLua.CheckString(L, 2);
			obj._customData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _customData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onBeginDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// onBeginDrag, onDraging and onEndDrag share the UIEventDelegate type declared in
			// MUIListenerBase, so one Lua function can be assigned to more than one of them.
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onBeginDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onBeginDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// CheckDelegate wraps the Lua function in slot 2 as a UIEventDelegate, and = replaces
			// whatever begin-drag callback was set before.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onBeginDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDraging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDraging;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDraging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDraging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// This replaces the during-drag callback; the Lua key keeps the C# member's spelling
			// onDraging.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDraging = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDraging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onEndDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onEndDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onEndDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// This replaces the end-of-drag callback in the same way.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onEndDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_customData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			string ret = obj.customData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_customData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// customData is set from the string in slot 2, leaving _customData untouched by this
			// setter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.customData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selfContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// The owning container can be read from Lua, but no setter is registered, so Lua
			// cannot rebind it.
			ZalnoRel.UIDragDropContainer ret = obj.selfContainer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfContainer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isClone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			bool ret = obj.isClone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isClone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropItem obj = (ZalnoRel.UIDragDropItem)o;
			// Setting isClone from Lua overwrites the flag directly with the boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isClone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClone on a nil value");
		}
	}
}
