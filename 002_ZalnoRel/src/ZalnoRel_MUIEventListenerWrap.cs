/*
 * Exposes the ZalnoRel.MUIEventListener component to Lua through the tolua runtime. Register
 * builds the Lua class table in a single BeginClass/EndClass pass, binding each Lua-side name to
 * one of the static callbacks below. Lua invokes those callbacks with their arguments on the Lua
 * stack. Each callback reads and checks its arguments, then does one of three things: calls the
 * component's event method, reads or replaces one of its listenerDelegate fields, or wraps a Lua
 * function as a listenerDelegate so Lua code can assign handlers. Every callback turns a C#
 * exception into a Lua error through toluaL_exception, so no exception is thrown back across the
 * native boundary.
 */
using LuaInterface;

/// <summary>
/// Static glue only: it holds no state, and every member either registers bindings or serves as a
/// Lua C function that returns how many results it pushed.
/// </summary>
public class ZalnoRel_MUIEventListenerWrap
{
	/// <summary>
	/// Must run while L is able to accept class registration; each RegFunction and RegVar call
	/// lands in the class opened by BeginClass, so their order among themselves does not matter,
	/// but all must sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups that miss here fall through to
		// the base class's registered members; the null third argument means no extra metatable is
		// supplied.
		L.BeginClass(typeof(ZalnoRel.MUIEventListener), typeof(UnityEngine.MonoBehaviour), null);
		// The thirteen event methods below are bound under the same names as the C# methods, so
		// Lua calls them with colon syntax, such as listener:OnPointerClick(eventData), which
		// places the listener at stack index 1.
		L.RegFunction("OnPointerClick", new LuaInterface.LuaCSFunction(OnPointerClick));
		L.RegFunction("OnPointerDown", new LuaInterface.LuaCSFunction(OnPointerDown));
		L.RegFunction("OnPointerEnter", new LuaInterface.LuaCSFunction(OnPointerEnter));
		L.RegFunction("OnPointerExit", new LuaInterface.LuaCSFunction(OnPointerExit));
		L.RegFunction("OnPointerUp", new LuaInterface.LuaCSFunction(OnPointerUp));
		L.RegFunction("OnSelect", new LuaInterface.LuaCSFunction(OnSelect));
		L.RegFunction("OnUpdateSelected", new LuaInterface.LuaCSFunction(OnUpdateSelected));
		L.RegFunction("OnDeselect", new LuaInterface.LuaCSFunction(OnDeselect));
		L.RegFunction("OnDrag", new LuaInterface.LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaInterface.LuaCSFunction(OnEndDrag));
		L.RegFunction("OnDrop", new LuaInterface.LuaCSFunction(OnDrop));
		L.RegFunction("OnScroll", new LuaInterface.LuaCSFunction(OnScroll));
		L.RegFunction("OnMove", new LuaInterface.LuaCSFunction(OnMove));
		// Get is static on the C# side, so Lua calls it with dot syntax and a single GameObject
		// argument.
		L.RegFunction("Get", new LuaInterface.LuaCSFunction(Get));
		// Binding __eq makes Lua's == on two wrapped listeners use Unity's object equality instead
		// of comparing the Lua userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading listener.onClick in Lua runs
		// get_onClick and assigning it runs set_onClick.
		L.RegVar("onClick", new LuaInterface.LuaCSFunction(get_onClick), new LuaInterface.LuaCSFunction(set_onClick));
		L.RegVar("onDown", new LuaInterface.LuaCSFunction(get_onDown), new LuaInterface.LuaCSFunction(set_onDown));
		L.RegVar("onEnter", new LuaInterface.LuaCSFunction(get_onEnter), new LuaInterface.LuaCSFunction(set_onEnter));
		L.RegVar("onExit", new LuaInterface.LuaCSFunction(get_onExit), new LuaInterface.LuaCSFunction(set_onExit));
		L.RegVar("onUp", new LuaInterface.LuaCSFunction(get_onUp), new LuaInterface.LuaCSFunction(set_onUp));
		L.RegVar("onSelect", new LuaInterface.LuaCSFunction(get_onSelect), new LuaInterface.LuaCSFunction(set_onSelect));
		// Lua field names are taken from the C# field names, not from the event methods, so
		// onUpdateSelect pairs with OnUpdateSelected, onDeSelect with OnDeselect and onDragEnd
		// with OnEndDrag.
		L.RegVar("onUpdateSelect", new LuaInterface.LuaCSFunction(get_onUpdateSelect), new LuaInterface.LuaCSFunction(set_onUpdateSelect));
		L.RegVar("onDeSelect", new LuaInterface.LuaCSFunction(get_onDeSelect), new LuaInterface.LuaCSFunction(set_onDeSelect));
		L.RegVar("onDrag", new LuaInterface.LuaCSFunction(get_onDrag), new LuaInterface.LuaCSFunction(set_onDrag));
		L.RegVar("onDragEnd", new LuaInterface.LuaCSFunction(get_onDragEnd), new LuaInterface.LuaCSFunction(set_onDragEnd));
		L.RegVar("onDrop", new LuaInterface.LuaCSFunction(get_onDrop), new LuaInterface.LuaCSFunction(set_onDrop));
		L.RegVar("onScroll", new LuaInterface.LuaCSFunction(get_onScroll), new LuaInterface.LuaCSFunction(set_onScroll));
		L.RegVar("onMove", new LuaInterface.LuaCSFunction(get_onMove), new LuaInterface.LuaCSFunction(set_onMove));
		// Exposed as a constructor-like function so Lua can build a listenerDelegate explicitly,
		// optionally bound to a self table.
		L.RegFunction("listenerDelegate", new LuaInterface.LuaCSFunction(ZalnoRel_MUIEventListener_listenerDelegate));
		// Closes the class table; registrations after this point would not attach to
		// MUIEventListener.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which ahead-of-time
	/// compiled platforms need before Lua can call a managed method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerClick(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the receiver and the event data. With any
			// other count it throws, and the catch block turns that into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies the type at the given stack index and throws on a mismatch, so
			// a wrong receiver never reaches the component call.
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			// Returns 0 because the wrapped method is void, so nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error; its return value is
			// passed straight back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerDown(System.IntPtr L)
	{
		try
		{
			// The same two-argument contract as OnPointerClick applies: the listener at index 1
			// and a PointerEventData at index 2.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// The press is forwarded to the component. Whatever the component does in response,
			// such as invoking onDown, happens inside that call.
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerEnter(System.IntPtr L)
	{
		try
		{
			// Lua code can use this to simulate a pointer entering the element by passing its own
			// PointerEventData instance.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerExit(System.IntPtr L)
	{
		try
		{
			// Arguments are validated before any call is made, so a failed check leaves the
			// component untouched.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPointerUp(System.IntPtr L)
	{
		try
		{
			// The argument count is checked before either object is read, so a missing event data
			// argument fails here rather than inside CheckObject.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnSelect(System.IntPtr L)
	{
		try
		{
			// The selection handlers take BaseEventData rather than PointerEventData. Any
			// BaseEventData subclass passes the check at index 2.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSelect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnUpdateSelected(System.IntPtr L)
	{
		try
		{
			// The same BaseEventData contract as OnSelect. It is forwarded to OnUpdateSelected,
			// whose Lua-side field is named onUpdateSelect.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnUpdateSelected(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeselect(System.IntPtr L)
	{
		try
		{
			// The deselect forwarder. Its Lua field is spelled onDeSelect, while the method name
			// here is OnDeselect.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnDeselect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L)
	{
		try
		{
			// Drag forwarding takes PointerEventData. Each Lua call is a single forwarded step;
			// nothing here tracks whether a drag has begun.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnEndDrag(System.IntPtr L)
	{
		try
		{
			// OnEndDrag maps to the Lua field onDragEnd, so Lua code that sets handlers and code
			// that fires events use different names for the same phase.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrop(System.IntPtr L)
	{
		try
		{
			// The drop forwarder; it has the same receiver-plus-PointerEventData contract as the
			// other pointer forwarders.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnScroll(System.IntPtr L)
	{
		try
		{
			// Scroll data arrives as PointerEventData, the same type used by the click and drag
			// forwarders.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnMove(System.IntPtr L)
	{
		try
		{
			// OnMove is the only forwarder that requires AxisEventData. A plain PointerEventData
			// at index 2 fails the type check.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)ToLua.CheckObject<ZalnoRel.MUIEventListener>(L, 1);
			UnityEngine.EventSystems.AxisEventData arg0 = (UnityEngine.EventSystems.AxisEventData)ToLua.CheckObject<UnityEngine.EventSystems.AxisEventData>(L, 2);
			obj.OnMove(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			// One argument, since there is no receiver. Calling it as listener:Get(go) would put
			// two values on the stack and fail this check.
			ToLua.CheckArgsCount(L, 1);
			// This uses the non-generic CheckObject overload with an explicit type, which does the
			// same validation for the GameObject argument.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			ZalnoRel.MUIEventListener o = ZalnoRel.MUIEventListener.Get(arg0);
			// The component returned by MUIEventListener.Get is pushed as the single result,
			// giving Lua a handle it can set on* fields on.
			ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// The __eq metamethod always receives both operands, so the count check only fails if
			// the function is called directly with the wrong number of arguments.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; the cast to UnityEngine.Object throws for any other
			// managed type, and that exception is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object
			// as equal to null; a reference comparison would not.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onClick(System.IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass whatever was fetched,
		// possibly null, to toluaL_exception together with the field name.
		object o = null;

		try
		{
			// No type check is made on the receiver. A nil receiver casts to null, and reading the
			// field then throws, which the catch block reports as indexing onClick on a nil value.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onClick;
			// The stored delegate is pushed as is. If no handler was ever assigned, the field's
			// current value, null for an unset delegate field, is what Lua sees.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_onClick: fetch without checking, cast, read the field, and push
			// one result.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If the receiver is not a MUIEventListener, the cast throws InvalidCastException.
			// Because o is then non-null, the catch block hands toluaL_exception a live object as
			// well as the message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onEnter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onExit delegate field; this is the getter half of the onExit RegVar pair.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onExit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onUp(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onUp field; a Lua-side read of listener.onUp lands here.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The field read here shares the name onSelect with the forwarder OnSelect, which
			// differs only in case; Lua keeps the two apart because its names are case-sensitive.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onSelect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onUpdateSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads onUpdateSelect; the event method paired with it is OnUpdateSelected.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onUpdateSelect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUpdateSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDeSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads onDeSelect, spelled with a capital S unlike the OnDeselect method.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onDeSelect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onDrag field. The Lua name onDrag also differs only in case from the
			// OnDrag forwarder.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDragEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads onDragEnd, the field paired with the OnEndDrag method.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onDragEnd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onDrop delegate field.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onDrop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onScroll delegate field.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onScroll;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_onMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Reads the onMove field; only the forwarder, not this getter, is tied to
			// AxisEventData.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate ret = obj.onMove;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver at index 1 is not type-checked here either; only the new value at index
			// 2 is validated.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			// CheckDelegate converts the value at index 2 into a listenerDelegate and throws if it
			// cannot, so a bad value never overwrites the field.
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			// Plain assignment replaces any handler already stored, including a multicast chain,
			// instead of adding to it.
			obj.onClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same order as set_onClick: fetch the receiver, convert the value, then assign. A
			// conversion failure therefore leaves onDown unchanged.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Accepts whatever CheckDelegate can turn into a listenerDelegate, for example a
			// delegate built by listenerDelegate(fn, self).
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onEnter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onExit; a Lua assignment such as listener.onExit = fn lands here with
			// the listener at 1 and fn at 2.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onExit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onUp(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onUp; it replaces the stored delegate just as set_onClick does.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onSelect. Two listeners on different objects keep separate fields,
			// since the assignment targets this receiver only.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onUpdateSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onUpdateSelect, which is the Lua counterpart of the OnUpdateSelected
			// event.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onUpdateSelect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUpdateSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDeSelect(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onDeSelect; Lua code must use this exact casing to reach it.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onDeSelect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onDrag; it stores one handler for all drag steps forwarded by OnDrag.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDragEnd(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onDragEnd, the handler counterpart of OnEndDrag.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onDragEnd = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDrop(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onDrop.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onScroll(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onScroll.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onScroll = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_onMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter for onMove. Every setter, including this one, returns 0 because an
			// assignment yields no Lua value.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIEventListener obj = (ZalnoRel.MUIEventListener)o;
			ZalnoRel.MUIEventListener.listenerDelegate arg0 = (ZalnoRel.MUIEventListener.listenerDelegate)ToLua.CheckDelegate<ZalnoRel.MUIEventListener.listenerDelegate>(L, 2);
			obj.onMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ZalnoRel_MUIEventListener_listenerDelegate(System.IntPtr L)
	{
		try
		{
			// The stack size decides which overload of Create is used. Example:
			// listenerDelegate(fn) gives count 1, while listenerDelegate(fn, tbl) gives count 2.
			int count = LuaDLL.lua_gettop(L);

			// Any count other than 1 takes the else branch. With zero arguments, CheckLuaFunction
			// there throws; with more than two, the extra values are not read.
			if (count == 1)
			{
				LuaInterface.LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Wraps the Lua function alone, so when the delegate fires, the function is called
				// without a self argument.
				System.Delegate arg0 = DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The second argument must be a table; it is bound as self, so method-style Lua
				// functions receive it when the delegate fires.
				LuaInterface.LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// In both branches exactly one value, the new delegate, is left as the result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
