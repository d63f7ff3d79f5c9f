/*
 * Binds the drag-and-drop container component for Lua under its MonoBehaviour base. The methods
 * forward pointer events and item moves into the C# component, each first checking the exact
 * argument count, with the container as argument 1. Field accessors read and replace the target
 * transforms, the dropped item, a check-function string and the onDrop and onLeave callbacks.
 * Setters assign directly to the component with no write-back because it is a reference type. Both
 * dropedItem (a Transform) and DropedItem (a UIDragDropItem) are registered; Lua keys are
 * case-sensitive, so they are separate entries.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIDragDropContainerWrap
{
	public static void Register(LuaState L)
	{
		// The MonoBehaviour base chains this class to that wrapper for any member not listed
		// below.
		L.BeginClass(typeof(ZalnoRel.UIDragDropContainer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("DropItem", DropItem);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnItemLeave", OnItemLeave);
		L.RegFunction("RemoveDropedItem", RemoveDropedItem);
		L.RegFunction("Release", Release);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("reparentTarget", get_reparentTarget, set_reparentTarget);
		L.RegVar("dropedItem", get_dropedItem, set_dropedItem);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onLeave", get_onLeave, set_onLeave);
		L.RegVar("dropCheckFunc", get_dropCheckFunc, set_dropCheckFunc);
		L.RegVar("DropedItem", get_DropedItem, set_DropedItem);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrop(IntPtr L)
	{
		try
		{
			// This takes exactly two arguments, the container and a PointerEventData; CheckObject
			// raises an error if either slot holds another type.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DropItem(IntPtr L)
	{
		try
		{
			// DropItem takes the container, the item being dropped and the event, in that order:
			// three arguments counting self.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			ZalnoRel.UIDragDropItem arg0 = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 2);
			UnityEngine.EventSystems.PointerEventData arg1 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 3);
			obj.DropItem(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnItemLeave(IntPtr L)
	{
		try
		{
			// OnItemLeave needs five slots: the container, the leaving GameObject, a boolean, a
			// LeaveStateEnum value and the event. This order mirrors the C# parameters and must
			// stay in step with them.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// Enums are read through the Type-taking CheckObject and then unboxed; a value of
			// another type in slot 4 raises an error there.
			ZalnoRel.LeaveStateEnum arg2 = (ZalnoRel.LeaveStateEnum)ToLua.CheckObject(L, 4, typeof(ZalnoRel.LeaveStateEnum));
			UnityEngine.EventSystems.PointerEventData arg3 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 5);
			obj.OnItemLeave(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDropedItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
			// RemoveDropedItem takes nothing besides self and returns no values to Lua.
			obj.RemoveDropedItem();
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
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)ToLua.CheckObject<ZalnoRel.UIDragDropContainer>(L, 1);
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
			// Unity's == is used, not reference equality, so a destroyed container compares equal
			// to null.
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
	static int get_reparentTarget(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters read self with ToObject rather than CheckObject, so a wrong or nil self
			// surfaces as a cast or null failure caught below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			UnityEngine.Transform ret = obj.reparentTarget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reparentTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_reparentTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// The new value must pass CheckObject as a Transform before the field changes, so a
			// failed check leaves the old target in place.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// No SetBack is needed: obj is the component reference itself, so the assignment
			// already updates the object Lua holds.
			obj.reparentTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reparentTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dropedItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// dropedItem is the Transform member; the Lua key DropedItem, with a capital D,
			// reaches the UIDragDropItem member instead.
			UnityEngine.Transform ret = obj.dropedItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropedItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dropedItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.dropedItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropedItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			ZalnoRel.UIDragDropContainer.DropDelegate ret = obj.onDrop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// CheckDelegate converts the Lua function in slot 2 into a DropDelegate, and plain =
			// replaces any callback already set instead of adding to it.
			ZalnoRel.UIDragDropContainer.DropDelegate arg0 = (ZalnoRel.UIDragDropContainer.DropDelegate)ToLua.CheckDelegate<ZalnoRel.UIDragDropContainer.DropDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onLeave(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			ZalnoRel.UIDragDropContainer.LeaveDelegate ret = obj.onLeave;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLeave on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onLeave(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// This follows the same replace-not-add rule as onDrop: a second assignment discards
			// the first LeaveDelegate.
			ZalnoRel.UIDragDropContainer.LeaveDelegate arg0 = (ZalnoRel.UIDragDropContainer.LeaveDelegate)ToLua.CheckDelegate<ZalnoRel.UIDragDropContainer.LeaveDelegate>(L, 2);
			obj.onLeave = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLeave on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dropCheckFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// dropCheckFunc is a string, not a delegate, so Lua sets and reads it as text.
			string ret = obj.dropCheckFunc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropCheckFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dropCheckFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// The string from slot 2 is stored as given; nothing here checks what it refers to.
			string arg0 = ToLua.CheckString(L, 2);
			obj.dropCheckFunc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropCheckFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropedItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// This reads the UIDragDropItem-typed member, which is distinct from the
			// Transform-typed dropedItem above.
			ZalnoRel.UIDragDropItem ret = obj.DropedItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DropedItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropedItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIDragDropContainer obj = (ZalnoRel.UIDragDropContainer)o;
			// CheckObject requires a UIDragDropItem in slot 2, so a Transform, which dropedItem
			// takes, is rejected here.
			ZalnoRel.UIDragDropItem arg0 = (ZalnoRel.UIDragDropItem)ToLua.CheckObject<ZalnoRel.UIDragDropItem>(L, 2);
			obj.DropedItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DropedItem on a nil value");
		}
	}
}
