/*
 * Exposes a Unity UI marquee component to Lua through ToLua. Register declares the class and maps
 * each Lua-visible name to one of the static callbacks below. Each callback reads its arguments
 * from the Lua stack behind the native pointer L and calls the matching member on the component.
 * It then pushes any result and returns the number of values it pushed. Method callbacks check the
 * argument count and types strictly, while property accessors read slot 1 without a count check.
 * Any exception is caught and handed to LuaDLL.toluaL_exception, and the callback returns that
 * call's result.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIMarqueeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar below attaches to the class opened here, so all of them
		// must stay between BeginClass and EndClass. Lua sees MonoBehaviour as the base type.
		L.BeginClass(typeof(ZalnoRel.UIMarquee), typeof(UnityEngine.MonoBehaviour), (string)null);
		L.RegFunction("SetMarqueeParam", SetMarqueeParam);
		L.RegFunction("SetFinish", SetFinish);
		L.RegFunction("StartMarqueeFromHead", StartMarqueeFromHead);
		L.RegFunction("StartMarquee", StartMarquee);
		L.RegFunction("CheckStartMarquee", CheckStartMarquee);
		L.RegFunction("ResetMarquee", ResetMarquee);
		L.RegFunction("SetVisible", SetVisible);
		// Lua's __eq metamethod is routed to op_Equality, so == in Lua uses Unity's object
		// comparison instead of raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback, which lets Lua read and assign the
		// property with plain field syntax.
		L.RegVar("MaskWidth", get_MaskWidth, set_MaskWidth);
		L.RegVar("StagnationTime", get_StagnationTime, set_StagnationTime);
		L.RegVar("LoopTimes", get_LoopTimes, set_LoopTimes);
		L.RegVar("Speed", get_Speed, set_Speed);
		L.RegVar("StartFromHead", get_StartFromHead, set_StartFromHead);
		L.RegVar("goRectTransform", get_goRectTransform, set_goRectTransform);
		L.RegVar("goLayout", get_goLayout, set_goLayout);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMarqueeParam(IntPtr L)
	{
		try
		{
			// Exactly five stack slots are required: the component itself in slot 1, then four
			// numbers. A missing or extra argument raises an error before the component is
			// touched.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The third parameter is an int, so the Lua number is truncated by the cast. For
			// example, 2.7 becomes 2 and -1.5 becomes -1.
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetMarqueeParam(arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			// The Lua function in slot 2 is converted into a System.Action, which is then handed
			// to the component.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.SetFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMarqueeFromHead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			// The enumerator is pushed to Lua unchanged. The return of 1 tells Lua that exactly
			// one result value is on the stack.
			System.Collections.IEnumerator o = obj.StartMarqueeFromHead();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMarquee(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			// This works the same way as StartMarqueeFromHead: the component's enumerator becomes
			// the single value returned to Lua.
			System.Collections.IEnumerator o = obj.StartMarquee();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckStartMarquee(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			// No result is pushed, so the callback returns 0 and Lua receives no values.
			obj.CheckStartMarquee();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetMarquee(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			obj.ResetMarquee();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)ToLua.CheckObject<ZalnoRel.UIMarquee>(L, 1);
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, so the component
			// is only called with a real bool.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisible(arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. If either operand is not a UnityEngine.Object, the cast
			// throws, and the catch block turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used.
			// Under that operator, a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaskWidth(IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass the receiver to
		// toluaL_exception. That call can then report the nil-index message when the receiver is
		// missing.
		object o = null;

		try
		{
			// There is no argument-count check here. If slot 1 is nil, o stays null and reading
			// the property throws NullReferenceException, which is reported with the message
			// below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			float ret = obj.MaskWidth;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StagnationTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			float ret = obj.StagnationTime;
			// The float is widened to double, because Lua numbers are pushed as doubles.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StagnationTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoopTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			int ret = obj.LoopTimes;
			// LoopTimes is an int, so it is pushed with lua_pushinteger instead of lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoopTimes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			float ret = obj.Speed;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StartFromHead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			bool ret = obj.StartFromHead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartFromHead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goRectTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			UnityEngine.RectTransform ret = obj.goRectTransform;
			// RectTransform goes through PushSealed, whereas get_goLayout pushes its LayoutElement
			// with the general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goRectTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goLayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			UnityEngine.UI.LayoutElement ret = obj.goLayout;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goLayout on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaskWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			// The new value is validated before the assignment, so a non-number in slot 2 raises
			// an error and leaves MaskWidth unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaskWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaskWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StagnationTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StagnationTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StagnationTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoopTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			// As in SetMarqueeParam, the Lua number is truncated to int. Assigning 3.9 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LoopTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoopTimes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StartFromHead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			// A non-boolean value raises an error instead of being coerced, so nil or 0 cannot
			// silently set StartFromHead.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.StartFromHead = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartFromHead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goRectTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			// The non-generic CheckObject takes the expected type as an argument. An object of any
			// other type in slot 2 raises an error before goRectTransform is assigned.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.goRectTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goRectTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goLayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIMarquee obj = (ZalnoRel.UIMarquee)o;
			// The generic CheckObject plays the same role for LayoutElement, rejecting a value of
			// any other type before goLayout is changed.
			UnityEngine.UI.LayoutElement arg0 = (UnityEngine.UI.LayoutElement)ToLua.CheckObject<UnityEngine.UI.LayoutElement>(L, 2);
			obj.goLayout = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goLayout on a nil value");
		}
	}
}
