/*
 * Connects ZalnoRel.MUIListenerBase, a subclass of Unity's EventTrigger, to Lua so scripts can
 * install pointer handlers, call the listener's event entry points and read or replace its
 * bookkeeping. Register binds seventeen SetAction methods, the EventTrigger-style handlers that
 * take PointerEventData, a group of underscore methods keyed by E_MOUSE_ACTION_TYPE, Release and
 * equality. Each SetAction method takes a delegate built from a Lua function plus a Lua table. It
 * also binds 21 readable and writable variables: timing, drag state, two action dictionaries and
 * seventeen UIEventDelegate slots. Every wrapper reads its stack slots, forwards to the C# member
 * and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUIListenerBaseWrap
{
	public static void Register(LuaState L)
	{
		// EventTrigger is named as the base type, so the Lua class table for this listener
		// inherits from the one registered for UnityEngine.EventSystems.EventTrigger.
		L.BeginClass(typeof(ZalnoRel.MUIListenerBase), typeof(UnityEngine.EventSystems.EventTrigger));
		L.RegFunction("SetActionClick", SetActionClick);
		L.RegFunction("SetActionDoubleClick", SetActionDoubleClick);
		L.RegFunction("SetActionButtonDown", SetActionButtonDown);
		L.RegFunction("SetActionMouseEnter", SetActionMouseEnter);
		L.RegFunction("SetActionButtonExit", SetActionButtonExit);
		L.RegFunction("SetActionButtonUp", SetActionButtonUp);
		L.RegFunction("SetActionInitDrag", SetActionInitDrag);
		L.RegFunction("SetActionBeginDrag", SetActionBeginDrag);
		L.RegFunction("SetActionOnDrag", SetActionOnDrag);
		L.RegFunction("SetActionEndDrag", SetActionEndDrag);
		L.RegFunction("SetActionOnDrop", SetActionOnDrop);
		L.RegFunction("SetActionOnScroll", SetActionOnScroll);
		L.RegFunction("SetActionLongClick", SetActionLongClick);
		L.RegFunction("SetActionFocusOut", SetActionFocusOut);
		L.RegFunction("SetActionFocusIn", SetActionFocusIn);
		L.RegFunction("SetActionShortPress", SetActionShortPress);
		L.RegFunction("SetActionLongPress", SetActionLongPress);
		L.RegFunction("SetPassThroughGo", SetPassThroughGo);
		// The On* entries let Lua call the listener's event entry points directly with event data
		// it already holds. Unity's event system calls the C# methods itself without going through
		// these wrappers.
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnInitializePotentialDrag", OnInitializePotentialDrag);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("OnScroll", OnScroll);
		L.RegFunction("OnApplicationFocus", OnApplicationFocus);
		// The underscore-prefixed functions here, and the underscore fields registered below, are
		// bound like any other member, so Lua can call or overwrite them directly.
		L.RegFunction("_setOldCb", _setOldCb);
		L.RegFunction("_getOldCb", _getOldCb);
		L.RegFunction("_clearMap", _clearMap);
		L.RegFunction("_setDataByType", _setDataByType);
		L.RegFunction("_invokeActionByType", _invokeActionByType);
		L.RegFunction("_hasActionByType", _hasActionByType);
		L.RegFunction("_invokeCbInMap", _invokeCbInMap);
		L.RegFunction("_invokeOriginalCb", _invokeOriginalCb);
		L.RegFunction("Release", Release);
		// __eq makes Lua's == on two listeners use op_Equality below instead of plain userdata
		// identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// All 21 variables get both a getter and a setter, so each one can be read and assigned
		// from Lua.
		L.RegVar("longClickTime", get_longClickTime, set_longClickTime);
		L.RegVar("_dragThresholdExceeded", get__dragThresholdExceeded, set__dragThresholdExceeded);
		L.RegVar("_oldActionMap", get__oldActionMap, set__oldActionMap);
		L.RegVar("_actionMap", get__actionMap, set__actionMap);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onDoubleClick", get_onDoubleClick, set_onDoubleClick);
		L.RegVar("onDown", get_onDown, set_onDown);
		L.RegVar("onEnter", get_onEnter, set_onEnter);
		L.RegVar("onExit", get_onExit, set_onExit);
		L.RegVar("onUp", get_onUp, set_onUp);
		L.RegVar("initDrag", get_initDrag, set_initDrag);
		L.RegVar("beginDrag", get_beginDrag, set_beginDrag);
		L.RegVar("onDrag", get_onDrag, set_onDrag);
		L.RegVar("endDrag", get_endDrag, set_endDrag);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onScroll", get_onScroll, set_onScroll);
		L.RegVar("onLongClick", get_onLongClick, set_onLongClick);
		L.RegVar("onFocusOut", get_onFocusOut, set_onFocusOut);
		L.RegVar("onFocusIn", get_onFocusIn, set_onFocusIn);
		L.RegVar("onShortPress", get_onShortPress, set_onShortPress);
		L.RegVar("onLongPress", get_onLongPress, set_onLongPress);
		L.EndClass();
	}

	/// <summary>
	/// SetActionClick needs exactly three stack values: the listener, a Lua function and a Lua
	/// table, which listener:SetActionClick(fn, tbl) supplies. Dropping the table leaves two
	/// values, and CheckArgsCount raises an error before anything is converted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			// CheckDelegate builds an Action<LuaTable, GameObject, PointerEventData> from the Lua
			// function at index 2. The function is then called with those three values in that
			// order whenever C# invokes the delegate.
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			// The table at index 3 travels as a separate LuaTable argument. The wrapper keeps no
			// reference to it after returning, so whether it stays alive is up to SetActionClick.
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionDoubleClick uses the same three-value stack layout as the click setter. Putting the
	/// table before the function is not reordered; it fails the delegate check at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionDoubleClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionDoubleClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionButtonDown validates the receiver with CheckObject&lt;MUIListenerBase&gt; first, so
	/// a different component at index 1 raises a type error before the Lua function is wrapped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionButtonDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionButtonDown(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A dot call such as MUIListenerBase.SetActionMouseEnter(fn, tbl) leaves out the listener.
	/// That gives only two stack values and an argument-count error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionMouseEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionMouseEnter(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionButtonExit returns 0, so the Lua caller gets no value back. A failed conversion, or
	/// an exception inside the C# method, shows up only as a Lua error raised through
	/// toluaL_exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionButtonExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionButtonExit(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionButtonUp converts index 2 to the three-parameter Action type, not to
	/// UIEventDelegate. This call and an assignment to onUp therefore turn the same Lua function
	/// into delegates of different types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionButtonUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionButtonUp(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument count is checked once, up front, so an extra trailing argument to
	/// SetActionInitDrag is rejected rather than ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionInitDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionInitDrag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionBeginDrag passes the converted function and table to the C# method in stack order.
	/// Nothing beyond index 3 is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionBeginDrag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionOnDrag raises an error through CheckDelegate when index 2 holds a number or a table
	/// instead of a function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionOnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionOnDrag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All three conversions in SetActionEndDrag finish before the C# call. If any one fails, the
	/// listener is left untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionEndDrag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckLuaTable rejects a string or number at index 3, so a call such as
	/// listener:SetActionOnDrop(fn, "x") fails before SetActionOnDrop runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionOnDrop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionOnDrop(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionOnScroll only sets the action, while the OnScroll wrapper below forwards an event.
	/// The two wrappers share no state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionOnScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionOnScroll(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No duration is passed to SetActionLongClick. The only timing value this wrapper file exposes
	/// is the separate longClickTime field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionLongClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionLongClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionFocusOut takes the same pointer-event Action type as the other setters. The
	/// delegate's parameter list is fixed by the C# signature, not by the kind of event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionFocusOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionFocusOut(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calling SetActionFocusIn again simply calls the C# setter again; whether an earlier function
	/// is replaced or kept is decided there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionFocusIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionFocusIn(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// In SetActionShortPress, the same catch turns both conversion failures and exceptions thrown
	/// by the C# method into Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionShortPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionShortPress(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetActionLongPress is the last of the seventeen SetAction wrappers, and all of them read the
	/// same three stack slots. A change to the delegate signature in C# has to be mirrored in every
	/// one of them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionLongPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.SetActionLongPress(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetPassThroughGo takes the listener and a GameObject, which CheckObject&lt;GameObject&gt;
	/// verifies. A Transform or other component at index 2 fails the type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPassThroughGo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.SetPassThroughGo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnPointerClick lets Lua call the listener's click entry point with a PointerEventData it
	/// already holds. CheckObject requires index 2 to be exactly that type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PointerEventData is a class, so OnPointerDown receives the same object Lua passed, not a
	/// copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnPointerUp expects exactly two values. A dot call that passes only the event, with no
	/// listener, fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both slots of OnPointerEnter are type-checked, so a listener of the wrong type at index 1 or
	/// a non-event at index 2 raises a type error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnPointerExit forwards the event and pushes nothing, so the Lua call yields no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnInitializePotentialDrag has the same two-value shape as the pointer wrappers. The wrapper
	/// neither copies nor alters the event object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnInitializePotentialDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnInitializePotentialDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnBeginDrag and the other drag wrappers below forward one event each. Any sequencing between
	/// begin, drag and end is handled by the C# methods, not here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnDrag reads only indices 1 and 2; the count check rejects a third value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnEndDrag converts both arguments before calling, so a wrong event type never reaches the C#
	/// method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnDrop takes the same listener-plus-event pair. A nil or wrong-typed event at index 2 ends
	/// in the catch rather than inside OnDrop.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnScroll forwards a PointerEventData just like the pointer and drag wrappers. The wrapper
	/// applies no scroll-specific conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnApplicationFocus is the one entry point here that takes a boolean instead of event data.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnApplicationFocus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			// luaL_checkboolean does not accept 1 or 0 as true or false; those raise a type error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnApplicationFocus(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _setOldCb takes three values: the listener, an action type and a Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _setOldCb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			// CheckObject checks index 2 against the E_MOUSE_ACTION_TYPE enum type and returns it
			// boxed, and the cast unboxes it into the key.
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			// Index 3 is converted to UIEventDelegate, the same delegate type as the on* fields,
			// not the Action type the SetAction methods use.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg1 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 3);
			obj._setOldCb(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _getOldCb takes the listener and an action type and returns the stored UIEventDelegate for
	/// that type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _getOldCb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			// The delegate is pushed, and returning 1 makes it the single Lua result.
			ZalnoRel.MUIListenerBase.UIEventDelegate o = obj._getOldCb(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _clearMap takes only the receiver; any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _clearMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			obj._clearMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _setDataByType needs four values: listener, action type, Lua function and Lua table. It
	/// combines the enum key of _setOldCb with the function-and-table pair that the SetAction
	/// wrappers take.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _setDataByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg1 = (System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(L, 3);
			LuaInterface.LuaTable arg2 = ToLua.CheckLuaTable(L, 4);
			obj._setDataByType(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _invokeActionByType needs four values: listener, action type, a GameObject at index 3 and a
	/// PointerEventData at index 4. Each one is type-checked before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _invokeActionByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			UnityEngine.EventSystems.PointerEventData arg2 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 4);
			obj._invokeActionByType(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _hasActionByType answers a yes-or-no question for one action type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _hasActionByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			// The C# bool goes back to Lua as a boolean result.
			bool o = obj._hasActionByType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _invokeCbInMap uses the same four-slot layout as _invokeActionByType; at this layer the only
	/// difference is which C# method is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _invokeCbInMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			UnityEngine.EventSystems.PointerEventData arg2 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 4);
			obj._invokeCbInMap(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// _invokeOriginalCb also takes listener, action type, GameObject and event data, in that stack
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _invokeOriginalCb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			ZalnoRel.E_MOUSE_ACTION_TYPE arg0 = (ZalnoRel.E_MOUSE_ACTION_TYPE)ToLua.CheckObject(L, 2, typeof(ZalnoRel.E_MOUSE_ACTION_TYPE));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			UnityEngine.EventSystems.PointerEventData arg2 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 4);
			obj._invokeOriginalCb(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Release takes only the receiver and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)ToLua.CheckObject<ZalnoRel.MUIListenerBase>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToObject does no type check here. Casting a value that is not a UnityEngine.Object throws an
	/// InvalidCastException, which becomes a Lua error rather than a false result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == also reports a destroyed listener as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// longClickTime is read as a float and widened for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_longClickTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			float ret = obj.longClickTime;
			// Widening shows the float's rounding. A stored 0.5 reads back as exactly 0.5, but 0.3
			// reads back as about 0.300000011920929.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index longClickTime on a nil value");
		}
	}

	/// <summary>
	/// set_longClickTime takes a Lua number at index 2; luaL_checknumber raises an error for a
	/// value that is not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_longClickTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			// The double from Lua is narrowed to float, so digits beyond float precision are lost
			// when the value is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.longClickTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index longClickTime on a nil value");
		}
	}

	/// <summary>
	/// get__dragThresholdExceeded pushes the current flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__dragThresholdExceeded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			bool ret = obj._dragThresholdExceeded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _dragThresholdExceeded on a nil value");
		}
	}

	/// <summary>
	/// Lua can overwrite _dragThresholdExceeded directly, bypassing any C# logic that normally sets
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__dragThresholdExceeded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._dragThresholdExceeded = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _dragThresholdExceeded on a nil value");
		}
	}

	/// <summary>
	/// get__oldActionMap pushes the dictionary keyed by E_MOUSE_ACTION_TYPE with UIEventDelegate
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__oldActionMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			// The Dictionary object itself is pushed as one value; the wrapper does not turn its
			// entries into a Lua table.
			System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MUIListenerBase.UIEventDelegate> ret = obj._oldActionMap;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _oldActionMap on a nil value");
		}
	}

	/// <summary>
	/// set__oldActionMap replaces the whole map reference on the listener; entries are not merged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__oldActionMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			// CheckObject requires the exact Dictionary<E_MOUSE_ACTION_TYPE, UIEventDelegate>
			// type, so a Lua table at index 2 is not converted into a dictionary and fails the
			// check.
			System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MUIListenerBase.UIEventDelegate> arg0 = (System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MUIListenerBase.UIEventDelegate>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MUIListenerBase.UIEventDelegate>>(L, 2);
			obj._oldActionMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _oldActionMap on a nil value");
		}
	}

	/// <summary>
	/// get__actionMap pushes the dictionary that maps each E_MOUSE_ACTION_TYPE to a
	/// MouseActionPack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__actionMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MouseActionPack> ret = obj._actionMap;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _actionMap on a nil value");
		}
	}

	/// <summary>
	/// set__actionMap swaps in a new map object in one assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__actionMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			// As with the other map, only a real Dictionary<E_MOUSE_ACTION_TYPE, MouseActionPack>
			// passes this check.
			System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MouseActionPack> arg0 = (System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MouseActionPack>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.E_MOUSE_ACTION_TYPE, ZalnoRel.MouseActionPack>>(L, 2);
			obj._actionMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _actionMap on a nil value");
		}
	}

	/// <summary>
	/// Getters for the UIEventDelegate fields push the stored delegate itself. Lua can keep it and
	/// later hand it back to a setter or to _setOldCb, which take the same delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// Assigning the field replaces the delegate outright, so any handlers combined onto onClick in
	/// C# with += are dropped by a Lua assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			// CheckDelegate<UIEventDelegate> converts the Lua function at index 2 into the
			// delegate type the field holds.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	/// <summary>
	/// The receiver is read with ToObject, not CheckObject. A wrong receiver type therefore
	/// surfaces as an InvalidCastException at the cast and is reported with the onDoubleClick
	/// message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDoubleClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	/// <summary>
	/// Index 2 is converted before the assignment, so a failed conversion leaves the existing
	/// onDoubleClick delegate in place.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDoubleClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	/// <summary>
	/// The catch message names the field. When a wrapper is copied for a new field, that string has
	/// to change too, or errors will point at the wrong member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	/// <summary>
	/// Lua's assignment syntax listener.onDown = fn reaches this setter, which returns 0 because an
	/// assignment yields no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	/// <summary>
	/// Reading onEnter does not invoke the delegate; it only pushes the reference currently stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onEnter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	/// <summary>
	/// Index 1 is the listener and index 2 the new value, in the order ToLua uses when it routes an
	/// assignment to a registered setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onEnter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEnter on a nil value");
		}
	}

	/// <summary>
	/// o is declared before the try so it is still in scope in the catch, where it goes to
	/// toluaL_exception together with the onExit message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onExit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	/// <summary>
	/// onExit is written directly on the component without going through any SetAction or
	/// underscore method, and this wrapper does not touch _actionMap or _oldActionMap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onExit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onExit on a nil value");
		}
	}

	/// <summary>
	/// get_onUp reads the onUp field only and does not consult _actionMap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	/// <summary>
	/// set_onUp reads exactly index 1 and index 2; nothing pushed beyond them is used.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	/// <summary>
	/// initDrag and the other drag fields are plain delegate slots here. The wrapper neither knows
	/// nor checks the order in which they are called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.initDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initDrag on a nil value");
		}
	}

	/// <summary>
	/// Any exception from CheckDelegate or from the field assignment is caught, so a wrong value
	/// raises a Lua error naming initDrag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.initDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initDrag on a nil value");
		}
	}

	/// <summary>
	/// get_beginDrag does not substitute a default when the field is unset; whatever the field
	/// holds is passed to ToLua.Push unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_beginDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.beginDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beginDrag on a nil value");
		}
	}

	/// <summary>
	/// set_beginDrag has no overloads. The value at index 2 must convert to UIEventDelegate, or the
	/// call fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_beginDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.beginDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beginDrag on a nil value");
		}
	}

	/// <summary>
	/// get_onDrag pushes exactly one value, so reading listener.onDrag in Lua yields the delegate
	/// and nothing else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	/// <summary>
	/// Writing onDrag from Lua, as in listener.onDrag = fn, builds a UIEventDelegate from fn and
	/// stores it in place of the previous one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	/// <summary>
	/// The receiver read by get_endDrag is not type-checked before the cast; the cast itself is the
	/// only check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.endDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endDrag on a nil value");
		}
	}

	/// <summary>
	/// set_endDrag performs the whole update in one assignment, so there is no partially written
	/// state if conversion fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.endDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endDrag on a nil value");
		}
	}

	/// <summary>
	/// get_onDrop returns the field as it stands; it does not check whether a matching
	/// SetActionOnDrop call was made.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDrop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	/// <summary>
	/// A setter that receives a function of the wrong shape for UIEventDelegate is only detected
	/// when C# later calls it, not here. The conversion checks the Lua value's type, not its
	/// parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	/// <summary>
	/// get_onScroll, like every getter in this file, returns 1 because it leaves exactly one value
	/// on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onScroll;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	/// <summary>
	/// set_onScroll writes only the onScroll slot; the scroll entry in any action map is left as it
	/// was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onScroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	/// <summary>
	/// onLongClick is stored independently of longClickTime; reading one does not read the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onLongClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onLongClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongClick on a nil value");
		}
	}

	/// <summary>
	/// Replacing onLongClick from Lua takes effect immediately for later C# reads of the field,
	/// because the assignment runs inside this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onLongClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onLongClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongClick on a nil value");
		}
	}

	/// <summary>
	/// get_onFocusOut pushes the focus-out delegate unchanged; OnApplicationFocus, bound above, is
	/// a separate entry point and is not consulted here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFocusOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onFocusOut;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFocusOut on a nil value");
		}
	}

	/// <summary>
	/// set_onFocusOut converts index 2 with the same UIEventDelegate check as the pointer fields,
	/// although its name refers to focus rather than a pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFocusOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onFocusOut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFocusOut on a nil value");
		}
	}

	/// <summary>
	/// Like get_onFocusOut, this getter only reads; getting onFocusIn has no side effect on the
	/// listener.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFocusIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onFocusIn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFocusIn on a nil value");
		}
	}

	/// <summary>
	/// set_onFocusIn stores its delegate without checking whether the listener currently has focus.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFocusIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onFocusIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFocusIn on a nil value");
		}
	}

	/// <summary>
	/// get_onShortPress reads the short-press slot, which is distinct from both onClick and
	/// onLongPress.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onShortPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onShortPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onShortPress on a nil value");
		}
	}

	/// <summary>
	/// Passing a table instead of a function to set_onShortPress fails in CheckDelegate, and the
	/// catch reports it with the onShortPress message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onShortPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onShortPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onShortPress on a nil value");
		}
	}

	/// <summary>
	/// get_onLongPress is the last of the seventeen delegate getters, all built the same way from
	/// ToObject, a cast, a field read and ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onLongPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onLongPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPress on a nil value");
		}
	}

	/// <summary>
	/// set_onLongPress completes the setter set. Each one replaces a single field, so clearing
	/// several handlers takes one assignment per field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onLongPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUIListenerBase obj = (ZalnoRel.MUIListenerBase)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onLongPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLongPress on a nil value");
		}
	}
}
