/*
 * Exposes ZalnoRel.UIRichText to Lua scripts through ToLua, as a class whose lookups fall back to
 * UnityEngine.UI.Text. Register builds the Lua class table and binds each exposed method and
 * property to a static callback in this class. Each callback reads the receiver from Lua stack
 * slot 1, converts the remaining slots to C# values, calls the matching UIRichText member, pushes
 * any result and returns how many values it pushed. Any C# exception is caught and turned into a
 * Lua error. Register must run on a LuaState before scripts can reach these members.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIRichTextWrap
{
	/// <summary>
	/// Called once per LuaState while types are being bound. Every RegFunction and RegVar call must
	/// come after BeginClass and before EndClass so that the entries land in this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing UnityEngine.UI.Text as the base type lets Lua lookups that miss on this table
		// continue to Text's bound members, so only UIRichText's own members are listed below.
		L.BeginClass(typeof(ZalnoRel.UIRichText), typeof(UnityEngine.UI.Text));
		L.RegFunction("SetVerticesDirty", SetVerticesDirty);
		L.RegFunction("Release", Release);
		L.RegFunction("_calcDisplaySize", _calcDisplaySize);
		L.RegFunction("_calcScaledValue", _calcScaledValue);
		L.RegFunction("DelImageById", DelImageById);
		L.RegFunction("DelHrefById", DelHrefById);
		L.RegFunction("GetHrefValue", GetHrefValue);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("AddImageClickFuncToDic", AddImageClickFuncToDic);
		L.RegFunction("ClearImgClickInfo", ClearImgClickInfo);
		L.RegFunction("AddCustomSetImgToDic", AddCustomSetImgToDic);
		// Lua calls __eq when comparing two userdata with ==, so this routes equality through
		// UnityEngine.Object's comparison instead of raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A RegVar with both a getter and a setter is readable and assignable from Lua, as in
		// rt.useEllipsis = true.
		L.RegVar("isUseDefaultHrefColor", get_isUseDefaultHrefColor, set_isUseDefaultHrefColor);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onDown", get_onDown, set_onDown);
		L.RegVar("onUp", get_onUp, set_onUp);
		// Passing null as the setter makes the property read-only from Lua. Scripts can fetch this
		// event object and act on it but cannot assign a replacement. The same applies to every
		// RegVar below that registers no setter.
		L.RegVar("onHrefClick", get_onHrefClick, null);
		L.RegVar("onHrefDown", get_onHrefDown, null);
		L.RegVar("onHrefUp", get_onHrefUp, null);
		L.RegVar("onHidingTextClick", get_onHidingTextClick, null);
		L.RegVar("onHidingTextDown", get_onHidingTextDown, null);
		L.RegVar("onHidingTextUp", get_onHidingTextUp, null);
		L.RegVar("FirstChatPos", get_FirstChatPos, null);
		L.RegVar("FirstChatRightTopPos", get_FirstChatRightTopPos, null);
		L.RegVar("MatchFunc", get_MatchFunc, null);
		L.RegVar("useEllipsis", get_useEllipsis, set_useEllipsis);
		// text is registered here even though the base Text also has one, so reads and writes from
		// Lua resolve on this table first and reach UIRichText's text member.
		L.RegVar("text", get_text, set_text);
		L.RegVar("hidingTextWithEllipsis", get_hidingTextWithEllipsis, null);
		L.RegVar("SuffixLen", get_SuffixLen, null);
		L.RegVar("preferredWidth", get_preferredWidth, null);
		L.RegVar("ContainHref", get_ContainHref, null);
		L.RegVar("preferredHeight", get_preferredHeight, null);
		// PopulateMeshAct is a plain System.Action. Lua can assign a function to it, and that
		// function replaces whatever action was stored before.
		L.RegVar("PopulateMeshAct", get_PopulateMeshAct, set_PopulateMeshAct);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need for C# callbacks passed as LuaCSFunction pointers. Every callback in
	/// this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVerticesDirty(IntPtr L)
	{
		try
		{
			// The count includes the receiver, because a colon call such as rt:SetVerticesDirty()
			// places the object in slot 1. A call with extra or missing arguments fails here
			// before anything is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 holds a UIRichText. Passing another type, or
			// calling with a dot so that slot 1 is not the object, ends in a Lua error via the
			// catch.
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			obj.SetVerticesDirty();
			// The return value is the number of results left on the Lua stack. Void members return
			// 0, and members with a result push it and return 1.
			return 0;
		}
		catch (Exception e)
		{
			// Converting the exception into a Lua error keeps the C# exception from unwinding
			// through native Lua frames. The script sees an ordinary error it can catch with
			// pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _calcDisplaySize(IntPtr L)
	{
		try
		{
			// Three slots: the receiver, a Vector2 at slot 2 and a number at slot 3.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// luaL_checknumber returns a double, and the cast narrows it to float, so very precise
			// Lua numbers lose digits before reaching _calcDisplaySize.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 o = obj._calcDisplaySize(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _calcScaledValue(IntPtr L)
	{
		try
		{
			// Four slots: the receiver plus three numbers, each narrowed from double to float in
			// order and passed positionally to _calcScaledValue.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float o = obj._calcScaledValue(arg0, arg1, arg2);
			// The float result is widened back to double for Lua, so a float such as 0.1f arrives
			// in Lua as its exact float value rather than 0.1.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelImageById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			obj.DelImageById();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelHrefById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			obj.DelHrefById();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHrefValue(IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the key string that GetHrefValue looks up. Its string
			// result is pushed as the single return value.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetHrefValue(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// The pointer handlers take the receiver and a PointerEventData, so Lua can forward an
			// event it received elsewhere straight into this text's click handling. OnPointerDown
			// and OnPointerUp below follow the same shape.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			// The event argument must be a PointerEventData userdata, or a subtype of it. A table
			// or nil in slot 2 fails the check and becomes a Lua error.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddImageClickFuncToDic(IntPtr L)
	{
		try
		{
			// Three slots: the receiver, a string key and a Lua function. The function is wrapped
			// as a delegate and handed to AddImageClickFuncToDic along with the key.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into a UnityAction<string,
			// PointerEventData>. When invoked, that action calls back into Lua with both
			// arguments.
			UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> arg1 = (UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>>(L, 3);
			obj.AddImageClickFuncToDic(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearImgClickInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			obj.ClearImgClickInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCustomSetImgToDic(IntPtr L)
	{
		try
		{
			// Seven slots: the receiver, a string, two integers, a boolean and two more integers,
			// passed to AddCustomSetImgToDic in that order.
			ToLua.CheckArgsCount(L, 7);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The (int) cast truncates toward zero, so a Lua value of 2.7 arrives as 2 and -2.7 as
			// -2. The same applies to slots 4, 6 and 7.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// luaL_checkboolean reads slot 5 as a bool, and the result is passed as the fourth
			// argument.
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			obj.AddCustomSetImgToDic(arg0, arg1, arg2, arg3, arg4, arg5);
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
			// Both operands of == are checked for presence, but their types are not checked up
			// front.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not validate the type. The cast to UnityEngine.Object throws
			// InvalidCastException for a non-Object value, and the catch reports that as a Lua
			// error. A nil operand casts to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == also reports a destroyed object as equal to null.
			// In Lua, comparing a destroyed UIRichText to a null Object can therefore be true even
			// though the userdata still exists.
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
	static int get_isUseDefaultHrefColor(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception together with a message naming the member. Every property callback
		// below uses this pattern.
		object o = null;

		try
		{
			// The getters and setters read slot 1 with ToObject rather than CheckObject and check
			// no argument count. A nil receiver yields null here.
			o = ToLua.ToObject(L, 1);
			// Casting a null o succeeds and gives null. The member access on the next line then
			// throws NullReferenceException, which the catch reports with the nil-value message.
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			bool ret = obj.isUseDefaultHrefColor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names isUseDefaultHrefColor so a script that indexes the property on nil
			// sees which member it tried to reach.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUseDefaultHrefColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUseDefaultHrefColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// The new value comes from slot 2, since Lua's assignment rt.isUseDefaultHrefColor = v
			// calls this setter with the object in slot 1 and v in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isUseDefaultHrefColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isUseDefaultHrefColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// The stored UIEventDelegate is pushed as a Lua-callable value so scripts can read
			// back what was assigned.
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// CheckDelegate wraps the Lua function in slot 2 as a UIEventDelegate, so the C# side
			// can invoke it like any other delegate.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			// Plain assignment replaces any delegate already held by onClick rather than adding to
			// it, so setting onClick from Lua drops earlier handlers. onDown and onUp behave the
			// same way.
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.onUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.onUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHrefClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// onHrefClick, onHrefDown and onHrefUp share the HrefClickEvent type, and each getter
			// pushes the event object stored on the instance.
			ZalnoRel.UIRichText.HrefClickEvent ret = obj.onHrefClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHrefClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHrefDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.UIRichText.HrefClickEvent ret = obj.onHrefDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHrefDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHrefUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.UIRichText.HrefClickEvent ret = obj.onHrefUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHrefUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHidingTextClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// The three hiding-text events likewise share HidingTextClickEvent and are exposed
			// through getters only.
			ZalnoRel.UIRichText.HidingTextClickEvent ret = obj.onHidingTextClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHidingTextClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHidingTextDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.UIRichText.HidingTextClickEvent ret = obj.onHidingTextDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHidingTextDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHidingTextUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			ZalnoRel.UIRichText.HidingTextClickEvent ret = obj.onHidingTextUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHidingTextUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstChatPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// Vector2 is a struct, so Lua receives the position as a value. Changing it in Lua
			// does not move anything on the UIRichText.
			UnityEngine.Vector2 ret = obj.FirstChatPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstChatPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstChatRightTopPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			UnityEngine.Vector2 ret = obj.FirstChatRightTopPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstChatRightTopPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MatchFunc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// MatchFunc is a MatchEvaluator delegate that is pushed to Lua. Scripts can call or
			// inspect it but cannot replace it, since no setter is registered.
			System.Text.RegularExpressions.MatchEvaluator ret = obj.MatchFunc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MatchFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useEllipsis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			bool ret = obj.useEllipsis;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useEllipsis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useEllipsis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useEllipsis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useEllipsis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			string ret = obj.text;
			// The getter pushes whatever UIRichText's text member returns at call time.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// CheckString reads slot 2 as a string before the assignment, so the text setter on
			// UIRichText runs with the converted value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hidingTextWithEllipsis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			bool ret = obj.hidingTextWithEllipsis;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hidingTextWithEllipsis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SuffixLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// lua_pushinteger is used here instead of lua_pushnumber because SuffixLen is an int,
			// which keeps it an integer on the Lua side.
			int ret = obj.SuffixLen;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SuffixLen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preferredWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			float ret = obj.preferredWidth;
			// preferredWidth and preferredHeight are floats widened to double for Lua, the same
			// conversion _calcScaledValue uses.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ContainHref(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			bool ret = obj.ContainHref;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ContainHref on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preferredHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			float ret = obj.preferredHeight;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preferredHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PopulateMeshAct(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			System.Action ret = obj.PopulateMeshAct;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PopulateMeshAct on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PopulateMeshAct(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIRichText obj = (ZalnoRel.UIRichText)o;
			// CheckDelegate converts the Lua function in slot 2 into a System.Action. Running that
			// action calls back into the Lua function with no arguments.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces the stored action, so the last function assigned from Lua
			// is the only one kept.
			obj.PopulateMeshAct = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PopulateMeshAct on a nil value");
		}
	}
}
