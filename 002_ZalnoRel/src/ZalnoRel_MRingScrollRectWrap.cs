/*
 * Binds a ring-shaped scroll component to Lua through tolua. Register builds one class table that
 * inherits from MonoBehaviour and attaches plain methods, equality, four delegate-valued
 * properties with getters and setters, two read-only indexes, and a factory for the item-init
 * delegate type. Each callback reads slot 1 of the Lua stack as the component and later slots as
 * arguments, calls the component, then returns how many values it pushed. Method callbacks
 * validate with CheckObject, while property accessors use an unchecked ToObject and report a
 * failure with a nil-index message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.MRingScrollRect to Lua. Every entry point returns the number of values it
/// pushed, and a caught exception becomes a Lua error through toluaL_exception.
/// </summary>
public class ZalnoRel_MRingScrollRectWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua lookups fall through to inherited members that
		// are not registered here. Every RegFunction or RegVar must sit between this call and
		// EndClass, because those two calls bracket the class table.
		L.BeginClass(typeof(ZalnoRel.MRingScrollRect), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetCount", new LuaCSFunction(SetCount));
		L.RegFunction("SetSensitive", new LuaCSFunction(SetSensitive));
		L.RegFunction("SelectIndex", new LuaCSFunction(SelectIndex));
		L.RegFunction("TestComponent", new LuaCSFunction(TestComponent));
		// Maps Lua's == on two of these userdata values to op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onInitItem", new LuaCSFunction(get_onInitItem), new LuaCSFunction(set_onInitItem));
		L.RegVar("OnStartDrag", new LuaCSFunction(get_OnStartDrag), new LuaCSFunction(set_OnStartDrag));
		L.RegVar("OnEndDrag", new LuaCSFunction(get_OnEndDrag), new LuaCSFunction(set_OnEndDrag));
		L.RegVar("OnItemIndexChanged", new LuaCSFunction(get_OnItemIndexChanged), new LuaCSFunction(set_OnItemIndexChanged));
		// Passing null as the setter makes CurIndex read-only from Lua, so an assignment to it
		// fails instead of writing to the component.
		L.RegVar("CurIndex", new LuaCSFunction(get_CurIndex), null);
		L.RegVar("CurItemIndex", new LuaCSFunction(get_CurItemIndex), null);
		// This is a separate entry from the lowercase onInitItem property. Lua calls it with a
		// function, and optionally a self table, to build a delegate of the OnInitItem type.
		L.RegFunction("OnInitItem", ZalnoRel_MRingScrollRect_OnInitItem);
		L.EndClass();
	}
    
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCount(IntPtr L)
	{
		try
		{
			// The count includes the component itself, so 2 means the component plus one count
			// value.
			ToLua.CheckArgsCount(L, 2);


			 
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
			// luaL_checknumber returns a double, and the int cast truncates toward zero: 3.7
			// becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCount(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSensitive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);


			 
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
			// The double from Lua is narrowed to float before it reaches SetSensitive.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSensitive(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectIndex(IntPtr L)
	{
		try
		{
			// The overload is chosen by how many values Lua passed, self included.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
                ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// With only an index given, the second argument defaults to true and the callback
				// to null. Calling sr:SelectIndex(5) therefore behaves like sr:SelectIndex(5,
				// true) with no callback.
				obj.SelectIndex(arg0, true, null);
				return 0;
			}
			else if (count == 3)
			{
                ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SelectIndex(arg0, arg1, null);
				return 0;
			}
			else if (count == 4)
			{
                ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// CheckDelegate turns the Lua function in slot 4 into an Action that SelectIndex
				// can invoke later.
				Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				obj.SelectIndex(arg0, arg1, arg2);
				return 0;
			}
			
			// Any other count, such as 1 (no index) or 5, raises a Lua error and never calls the
			// component.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MRingScrollRect.SelectIndex");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);


			 
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)ToLua.CheckObject<ZalnoRel.MRingScrollRect>(L, 1);
			obj.TestComponent();
			return 0;
		}
		catch(Exception e)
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
			// ToObject is used instead of CheckObject, so either side may be nil or any Unity
			// object. A value that is not a UnityEngine.Object fails the cast, and the catch turns
			// that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == applies here, so a destroyed component compares
			// equal to null rather than by reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onInitItem(IntPtr L)
	{
        // o is declared outside the try so the catch can pass it to toluaL_exception together with
        // the nil-index message.
        object o = null;

		try
		{
			// There is no type check here. If self is nil, obj is null, and reading the member
			// throws NullReferenceException, which the catch reports as indexing a nil value.
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
            ZalnoRel.MRingScrollRect.OnInitItem ret = obj.onInitItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnStartDrag(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			 
			Action ret = obj.OnStartDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStartDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnEndDrag(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			 
			Action ret = obj.OnEndDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnItemIndexChanged(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			 
			Action ret = obj.OnItemIndexChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemIndexChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurIndex(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			int ret = obj.CurIndex;
			// The index goes back to Lua as an integer, not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurItemIndex(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			int ret = obj.CurItemIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurItemIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onInitItem(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
            // The Lua function in slot 2 is converted to the delegate type before it is stored.
            ZalnoRel.MRingScrollRect.OnInitItem arg0 = (ZalnoRel.MRingScrollRect.OnInitItem)ToLua.CheckDelegate<ZalnoRel.MRingScrollRect.OnInitItem>(L, 2);
			
            // This plain assignment replaces any earlier handler, so Lua cannot chain several
            // handlers through this property.
            obj.onInitItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnStartDrag(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            
            // As with onInitItem, the new Action overwrites the previous one.
            obj.OnStartDrag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStartDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnEndDrag(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            
            obj.OnEndDrag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnItemIndexChanged(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            ZalnoRel.MRingScrollRect obj = (ZalnoRel.MRingScrollRect)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            
            obj.OnItemIndexChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemIndexChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ZalnoRel_MRingScrollRect_OnInitItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a function, otherwise CheckLuaFunction raises before any delegate is
			// built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument, OnInitItem(fn) builds an unbound delegate. With two,
			// OnInitItem(fn, tbl) binds tbl as self so fn receives it first.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any count above 1 takes this branch, and slot 2 must then be a table.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Create(func, self);
				ToLua.Push(L, arg0);
			}
			
			// Both branches push exactly one delegate, so one value is returned.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
