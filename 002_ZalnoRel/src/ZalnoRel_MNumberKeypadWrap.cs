/*
 * Exposes a keypad MonoBehaviour to ToLua scripts. Register builds a class table that inherits
 * from MonoBehaviour, binds two instance methods plus the equality and tostring metamethods, and
 * pairs each of nine members with a getter and a setter callback. Lua invokes each callback with
 * its arguments on the Lua stack: index 1 holds the keypad and index 2 holds the argument or the
 * new value. The int each callback returns is the number of values it pushed back. Register must
 * run before any script touches the type, and every registration must sit between BeginClass and
 * EndClass.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Registers ZalnoRel.MNumberKeypad with Lua so scripts can call its methods and read or write
/// its buttons, callbacks, MaxValue and PreChangeTime. Every entry point catches C# exceptions and
/// rethrows them as Lua errors, because an exception must not cross the native Lua boundary.
/// </summary>
public class ZalnoRel_MNumberKeypadWrap
{
	/// <summary>
	/// Each string passed to RegFunction or RegVar is the key scripts index on the keypad, so
	/// renaming one here changes the script-visible name even though the C# callbacks stay the
	/// same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MonoBehaviour is passed as the base type, so the class table is set up to inherit from
		// that type's registration instead of standing alone.
		L.BeginClass(typeof(ZalnoRel.MNumberKeypad), typeof(MonoBehaviour));
		L.RegFunction("ChangeValue", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.ChangeValue));
		L.RegFunction("CloseInputNumber", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.CloseInputNumber));
		// Binding __eq routes Lua's == between two keypad userdata to op_Equality below instead of
		// the default raw comparison.
		L.RegFunction("__eq", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.op_Equality));
		// The generic ToLua.op_ToString handler is reused here instead of a keypad-specific
		// callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Reading keypad.NumberButton in Lua calls the getter with the keypad at index 1.
		// Assigning to it calls the setter with the keypad at index 1 and the assigned value at
		// index 2. The same applies to every RegVar below.
		L.RegVar("NumberButton", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_NumberButton), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_NumberButton));
		L.RegVar("DeleteButton", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_DeleteButton), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_DeleteButton));
		L.RegVar("DetermineButton", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_DetermineButton), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_DetermineButton));
		L.RegVar("CloseButton", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_CloseButton), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_CloseButton));
		L.RegVar("OnValueChange", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_OnValueChange), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_OnValueChange));
		L.RegVar("OnMaxValueMethod", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_OnMaxValueMethod), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_OnMaxValueMethod));
		L.RegVar("OnClose", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_OnClose), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_OnClose));
		L.RegVar("MaxValue", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_MaxValue), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_MaxValue));
		L.RegVar("PreChangeTime", new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.get_PreChangeTime), new LuaCSFunction(ZalnoRel_MNumberKeypadWrap.set_PreChangeTime));
		// Closes the class opened by BeginClass, so no registration may be added after this call.
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeValue(IntPtr L)
	{
        int result;
        try
        {
            // Exactly two stack values are required, the keypad and the difference.
            // keypad:ChangeValue(-3) satisfies this because colon syntax supplies the keypad as
            // the first argument; a dot call that omits the keypad has a count of 1 and fails.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)ToLua.CheckObject<ZalnoRel.MNumberKeypad>(L, 1);
            // The difference is read as a 64-bit integer, matching the long parameter that
            // ChangeValue takes.
            long diff = LuaDLL.tolua_checkint64(L, 2);
            mNumberKeypad.ChangeValue(diff);
            // Zero results means nothing was pushed, so the Lua call evaluates to no values.
            result = 0;
        }
        catch (Exception e)
        {
            // No target object is passed here, unlike the property accessors, so the error is
            // reported without the nil-index message.
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseInputNumber(IntPtr L)
	{
        int result;
        try
        {
            // Only the keypad itself may be on the stack, so keypad:CloseInputNumber() must be
            // called with no extra arguments.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)ToLua.CheckObject<ZalnoRel.MNumberKeypad>(L, 1);
            mNumberKeypad.CloseInputNumber();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject is used here instead of CheckObject, so neither operand is type-checked
            // against the keypad. The cast only requires a UnityEngine.Object; any other type
            // throws InvalidCastException, and the catch turns that into a Lua error.
            UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This uses UnityEngine.Object's overloaded ==, so two references to the same object
            // compare true, and a destroyed object compares equal to a null reference.
            bool b = x == y;
            LuaDLL.lua_pushboolean(L, b);
            // Exactly one value, the boolean, is left on the stack for Lua.
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberButton(IntPtr L)
	{
		// o is declared before the try so the catch can hand it to toluaL_exception together with
		// the nil-index message. Every accessor below follows this pattern.
		object o = null;
        int result;
        try
        {
            // The receiver is fetched without a type check. A wrong type fails at the cast on the
            // next line, and a nil receiver fails when the member is read; both failures go to the
            // catch.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button[] numberButton = mNumberKeypad.NumberButton;
            // The cast selects ToLua's array overload of Push, so Lua receives the array object
            // itself rather than a copied table.
            ToLua.Push(L, (Array)numberButton);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeleteButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button deleteButton = mNumberKeypad.DeleteButton;
            // The cast to UnityEngine.Object selects the Unity-object overload of Push.
            ToLua.Push(L, (UnityEngine.Object)deleteButton);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index DeleteButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DetermineButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button determineButton = mNumberKeypad.DetermineButton;
            ToLua.Push(L, (UnityEngine.Object)determineButton);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index DetermineButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CloseButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button closeButton = mNumberKeypad.CloseButton;
            ToLua.Push(L, (UnityEngine.Object)closeButton);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index CloseButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnValueChange(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            Action<long> onValueChange = mNumberKeypad.OnValueChange;
            // The cast to Delegate selects the delegate overload of Push, so scripts get back
            // whatever handler is currently stored.
            ToLua.Push(L, (Delegate)onValueChange);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChange on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnMaxValueMethod(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            Action onMaxValueMethod = mNumberKeypad.OnMaxValueMethod;
            ToLua.Push(L, (Delegate)onMaxValueMethod);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnMaxValueMethod on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnClose(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            Action onClose = mNumberKeypad.OnClose;
            ToLua.Push(L, (Delegate)onClose);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClose on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxValue(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            long i = mNumberKeypad.MaxValue;
            // The value is pushed as a 64-bit integer rather than a Lua number. A double would
            // round a value such as 9007199254740993 to 9007199254740992; int64 keeps it exact.
            LuaDLL.tolua_pushint64(L, i);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PreChangeTime(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            float preChangeTime = mNumberKeypad.PreChangeTime;
            // Widening float to double is exact but shows float rounding. For example, a stored
            // 0.1f reads in Lua as about 0.100000001490116.
            LuaDLL.lua_pushnumber(L, (double)preChangeTime);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index PreChangeTime on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // CheckObjectArray checks that the value at index 2 converts to a Button array, and
            // raises a Lua error if it does not. The whole array reference is then replaced, not
            // merged.
            UnityEngine.UI.Button[] numberButton = ToLua.CheckObjectArray<UnityEngine.UI.Button>(L, 2);
            mNumberKeypad.NumberButton = numberButton;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeleteButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // CheckObject validates that index 2 holds a Button, so assigning a different
            // component type raises an error before the field changes.
            UnityEngine.UI.Button deleteButton = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            mNumberKeypad.DeleteButton = deleteButton;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index DeleteButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DetermineButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button determineButton = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            mNumberKeypad.DetermineButton = determineButton;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index DetermineButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CloseButton(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            UnityEngine.UI.Button closeButton = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            mNumberKeypad.CloseButton = closeButton;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index CloseButton on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnValueChange(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // CheckDelegate converts the value at index 2 into an Action<long>. Plain assignment
            // on the next line replaces any previously stored handler rather than adding to it.
            Action<long> onValueChange = (Action<long>)ToLua.CheckDelegate<Action<long>>(L, 2);
            mNumberKeypad.OnValueChange = onValueChange;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChange on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnMaxValueMethod(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // The same conversion as the OnValueChange setter, but to a parameterless Action, so
            // the Lua function receives no arguments when invoked.
            Action onMaxValueMethod = (Action)ToLua.CheckDelegate<Action>(L, 2);
            mNumberKeypad.OnMaxValueMethod = onMaxValueMethod;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnMaxValueMethod on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnClose(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // A Lua function assigned here replaces the current OnClose handler outright; an
            // earlier handler stays attached only if the script chains it itself.
            Action onClose = (Action)ToLua.CheckDelegate<Action>(L, 2);
            mNumberKeypad.OnClose = onClose;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnClose on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxValue(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // The new limit is read as a 64-bit integer, mirroring the int64 push in get_MaxValue
            // so the value survives a round trip exactly.
            long num = LuaDLL.tolua_checkint64(L, 2);
            mNumberKeypad.MaxValue = num;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
        }
        return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PreChangeTime(IntPtr L)
	{
		object o = null;
        int result;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MNumberKeypad mNumberKeypad = (ZalnoRel.MNumberKeypad)o;
            // Narrowing the Lua double to float loses precision. Assigning 0.1 stores 0.1f, which
            // the getter then returns as about 0.100000001490116, and magnitudes beyond float
            // range become infinity.
            float preChangeTime = (float)LuaDLL.luaL_checknumber(L, 2);
            mNumberKeypad.PreChangeTime = preChangeTime;
            // Setters push nothing, so assignment in Lua yields no values.
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, o, "attempt to index PreChangeTime on a nil value");
        }
        return result;
	}
}
