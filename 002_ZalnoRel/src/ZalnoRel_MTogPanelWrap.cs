/*
 * Exposes the ZalnoRel.MTogPanel component to Lua as a subclass of MonoBehaviour, with seven
 * methods, an equality operator and eight fields that scripts can both read and assign. Methods
 * take the panel at stack slot 1 and check an exact argument count. The field getters and setters
 * instead read slot 1 without a type check and report a nil receiver with an indexing message.
 * Setters validate the type of the new value before assigning it, and OnTogOn turns a Lua function
 * into an Action<int> delegate so the panel can call back into script code. C# exceptions from any
 * callback become Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTogPanelWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets scripts use names registered for that base type on
		// a panel as well.
		L.BeginClass(typeof(ZalnoRel.MTogPanel), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AddTogGroup", AddTogGroup);
		L.RegFunction("SetIndexVisible", SetIndexVisible);
		L.RegFunction("IsIndexVisible", IsIndexVisible);
		L.RegFunction("DebugLog", DebugLog);
		L.RegFunction("SetTogOn", SetTogOn);
		L.RegFunction("Clear", Clear);
		L.RegFunction("SetDefaultSelectIndexOnParentToggle", SetDefaultSelectIndexOnParentToggle);
		// __eq routes Lua's == between two panels to the op_Equality callback below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each of these fields gets both a getter and a setter, so scripts can read and assign
		// them.
		L.RegVar("scrollRect", get_scrollRect, set_scrollRect);
		L.RegVar("template", get_template, set_template);
		L.RegVar("parentTog", get_parentTog, set_parentTog);
		L.RegVar("panelArrowOn", get_panelArrowOn, set_panelArrowOn);
		L.RegVar("panelArrowOff", get_panelArrowOff, set_panelArrowOff);
		L.RegVar("childPanel", get_childPanel, set_childPanel);
		L.RegVar("childTog", get_childTog, set_childTog);
		L.RegVar("OnTogOn", get_OnTogOn, set_OnTogOn);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTogGroup(IntPtr L)
	{
		try
		{
			// Three slots are needed: the panel, then two values converted into an int array and a
			// string array, as in panel:AddTogGroup(ids, names).
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			// CheckNumberArray<int> converts the Lua value at slot 2 into an int[] and raises a
			// Lua error if it cannot.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			string[] arg1 = ToLua.CheckStringArray(L, 3);
			obj.AddTogGroup(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIndexVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5
			// becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean requires a Lua boolean in slot 3.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetIndexVisible(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsIndexVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsIndexVisible(arg0);
			// The visibility result is returned to Lua as one boolean value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DebugLog(IntPtr L)
	{
		try
		{
			// Only the panel itself is expected, so any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			obj.DebugLog();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTogOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			// SetTogOn and SetDefaultSelectIndexOnParentToggle truncate their index the same way
			// as SetIndexVisible, so 3.7 selects index 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTogOn(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultSelectIndexOnParentToggle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)ToLua.CheckObject<ZalnoRel.MTogPanel>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetDefaultSelectIndexOnParentToggle(arg0);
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
			// Both operands are read with ToObject and cast to UnityEngine.Object; a value of
			// another type makes the cast throw, and the catch turns that into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == rather than plain reference comparison
			// of the two C# objects.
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
	static int get_scrollRect(IntPtr L)
	{
		// o sits outside the try so the catch can hand the receiver, still null if slot 1 was nil,
		// to the error helper together with the field name.
		object o = null;

		try
		{
			// Unlike the method callbacks, the accessors read slot 1 with ToObject and do no type
			// check on the receiver; a nil receiver makes the field access throw, and the catch
			// reports it with the message below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.UI.ScrollRect ret = obj.scrollRect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			// The new value is type-checked as a ScrollRect before the assignment, so a value of
			// another type is rejected with a Lua error and the field keeps its old value.
			UnityEngine.UI.ScrollRect arg0 = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
			obj.scrollRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_template(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject ret = obj.template;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index template on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_template(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			// template, panelArrowOn, panelArrowOff and childPanel all take a GameObject checked
			// this same way before assignment.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.template = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index template on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_parentTog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			ZalnoRel.UIToggleEx ret = obj.parentTog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentTog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parentTog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			// parentTog and childTog both require a UIToggleEx instance in slot 2.
			ZalnoRel.UIToggleEx arg0 = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 2);
			obj.parentTog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentTog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panelArrowOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject ret = obj.panelArrowOn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelArrowOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panelArrowOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.panelArrowOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelArrowOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panelArrowOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject ret = obj.panelArrowOff;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelArrowOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panelArrowOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.panelArrowOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelArrowOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_childPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject ret = obj.childPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_childPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.childPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_childTog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			ZalnoRel.UIToggleEx ret = obj.childTog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childTog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_childTog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			ZalnoRel.UIToggleEx arg0 = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 2);
			obj.childTog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childTog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnTogOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			// The stored Action<int> is pushed to Lua so scripts can read back or call the current
			// handler.
			System.Action<int> ret = obj.OnTogOn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTogOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnTogOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTogPanel obj = (ZalnoRel.MTogPanel)o;
			// CheckDelegate turns the Lua value in slot 2 into an Action<int>; the plain
			// assignment that follows replaces any handler already stored rather than adding to
			// it.
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			obj.OnTogOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTogOn on a nil value");
		}
	}
}
