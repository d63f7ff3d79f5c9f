/*
 * Lets Lua drive the static tween helpers of MUITweenHelper. Register binds each helper name, plus
 * a parameterless constructor and a string conversion, to the callbacks below. Most tween entry
 * points accept two argument counts and pick the C# overload from the number of values on the Lua
 * stack; the longer form adds a trailing System.Action callback built from a Lua function. Each
 * tween call pushes the int the helper returns as its only result. A count that matches no
 * overload raises a Lua error naming the method, and any exception thrown while converting or
 * calling also becomes a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUITweenHelperWrap
{
	public static void Register(LuaState L)
	{
		// With System.Object as the base, the Lua class links to no Unity type. Every bound helper
		// is static, so no instance argument is expected.
		L.BeginClass(typeof(ZalnoRel.MUITweenHelper), typeof(System.Object));
		L.RegFunction("KillTween", KillTween);
		L.RegFunction("KillTweenDeleteCallBack", KillTweenDeleteCallBack);
		L.RegFunction("TweenPosAlpha", TweenPosAlpha);
		L.RegFunction("ReTweenPos", ReTweenPos);
		L.RegFunction("TweenWorldPos", TweenWorldPos);
		L.RegFunction("TweenPos", TweenPos);
		L.RegFunction("TweenAnchoredPos", TweenAnchoredPos);
		L.RegFunction("TweenAlpha", TweenAlpha);
		L.RegFunction("TweenRectTrans", TweenRectTrans);
		L.RegFunction("TweenScale", TweenScale);
		L.RegFunction("TweenRotationByEuler", TweenRotationByEuler);
		L.RegFunction("TweenElementSize", TweenElementSize);
		L.RegFunction("TweenBeziarMoveAnim", TweenBeziarMoveAnim);
		L.RegFunction("TweenMoveAnim", TweenMoveAnim);
		// New is the only constructor entry point and accepts no arguments.
		L.RegFunction("New", _CreateZalnoRel_MUITweenHelper);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillTween(IntPtr L)
	{
		try
		{
			// Arguments are counted rather than checked against one fixed number, so KillTween(n)
			// and KillTween(n, b) both resolve here.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The cast truncates the number toward zero, so 5.9 reaches the helper as 5.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// This calls the one-argument overload of the helper; the two-argument branch
				// below adds the boolean.
				ZalnoRel.MUITweenHelper.KillTween(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// With two arguments the second must be a real boolean; luaL_checkboolean does not
				// accept other truthy values.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				ZalnoRel.MUITweenHelper.KillTween(arg0, arg1);
				return 0;
			}
			// Reached for zero, or three or more, arguments; raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.KillTween");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillTweenDeleteCallBack(IntPtr L)
	{
		try
		{
			// Unlike KillTween there is only one form, so exactly one numeric argument is
			// required.
			ToLua.CheckArgsCount(L, 1);
			// Truncated toward zero, like the first argument of KillTween.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MUITweenHelper.KillTweenDeleteCallBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenPosAlpha(IntPtr L)
	{
		try
		{
			// Six arguments select the form without a callback, and seven the form whose last
			// argument is a Lua function. Five or eight fall through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				// CheckObject raises a Lua error when the value at position 1 is not a GameObject.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				// The helper's int result is pushed back to Lua as the single return value, hence
				// return 1.
				int o = ZalnoRel.MUITweenHelper.TweenPosAlpha(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				// CheckDelegate wraps the Lua function at position 7 as a System.Action for the
				// helper to invoke. It is the only difference from the six-argument branch.
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				int o = ZalnoRel.MUITweenHelper.TweenPosAlpha(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenPosAlpha");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReTweenPos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Here the first argument is a number and the GameObject comes second. Five values
			// call the plain overload and six add the callback.
			if (count == 5)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				int o = ZalnoRel.MUITweenHelper.ReTweenPos(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 6)
			{
				// The first value is converted to int before the GameObject at position 2 is
				// checked, so a non-numeric first value fails before any object is examined.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				int o = ZalnoRel.MUITweenHelper.ReTweenPos(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.ReTweenPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenWorldPos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// TweenWorldPos, TweenPos, TweenAnchoredPos, TweenScale and TweenRotationByEuler share
			// this shape: a GameObject, two Vector3 values, one number, and an optional fifth
			// callback argument.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				// Positions 2 and 3 are read with ToVector3 into UnityEngine.Vector3 values and
				// handed to the helper in the same order.
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenWorldPos(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The fifth argument becomes a System.Action. A count of 3 or 6 reaches the error
				// line instead.
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenWorldPos(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenWorldPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenPos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same overload choice as TweenWorldPos: four values without a callback, five with
			// one.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenPos(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenPos(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenAnchoredPos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four or five arguments pick the overload in the same way as TweenPos.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenAnchoredPos(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenAnchoredPos(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Three or six arguments end here with a Lua error naming TweenAnchoredPos.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenAnchoredPos");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenAlpha(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Unlike the position tweens, positions 2 to 4 are all plain numbers. Four values give
			// the form with no callback, and five the form with one.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenAlpha(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenAlpha(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenAlpha");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenRectTrans(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Five numbers follow the GameObject. Seven values add the callback, and any other
			// count raises the error.
			if (count == 6)
			{
				// Positions 2 to 6 must all be numbers; luaL_checknumber raises a Lua error at the
				// first one that cannot be read as a number.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				int o = ZalnoRel.MUITweenHelper.TweenRectTrans(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				// Seven values forward all five numbers plus the callback to the seven-parameter
				// overload.
				int o = ZalnoRel.MUITweenHelper.TweenRectTrans(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenRectTrans");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenScale(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same four-or-five pattern; the two Vector3 values at positions 2 and 3 are the only
			// vector inputs.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenScale(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenScale(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenScale");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenRotationByEuler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Vector3 arguments arrive in positions 2 and 3, the same layout as TweenScale.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				int o = ZalnoRel.MUITweenHelper.TweenRotationByEuler(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg4 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				int o = ZalnoRel.MUITweenHelper.TweenRotationByEuler(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenRotationByEuler");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenElementSize(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Mirrors TweenRectTrans: a GameObject plus five numbers, with a seventh value
			// selecting the callback overload.
			if (count == 6)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				int o = ZalnoRel.MUITweenHelper.TweenElementSize(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 7)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				int o = ZalnoRel.MUITweenHelper.TweenElementSize(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUITweenHelper.TweenElementSize");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenBeziarMoveAnim(IntPtr L)
	{
		try
		{
			// This method has a single form, so all seven arguments, including the callback, are
			// required.
			ToLua.CheckArgsCount(L, 7);
			// The target must be a RectTransform, not a GameObject as in the tweens above.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 3);
			UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 4);
			// The cast truncates this number toward zero, so 3.9 becomes 3.
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			// The Ease value is fetched as a boxed object checked against the Ease type, then
			// unboxed by the cast. A value of another type raises a Lua error.
			DG.Tweening.Ease arg5 = (DG.Tweening.Ease)ToLua.CheckObject(L, 6, typeof(DG.Tweening.Ease));
			System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
			int o = ZalnoRel.MUITweenHelper.TweenBeziarMoveAnim(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			// Pushes the helper's int result as the only return value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenMoveAnim(IntPtr L)
	{
		try
		{
			// Like TweenBeziarMoveAnim but with one Vector2 fewer: six fixed arguments, the last a
			// Lua function wrapped as System.Action.
			ToLua.CheckArgsCount(L, 6);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			// Ease sits at position 5 here, one earlier than in TweenBeziarMoveAnim, because one
			// Vector2 fewer is taken.
			DG.Tweening.Ease arg4 = (DG.Tweening.Ease)ToLua.CheckObject(L, 5, typeof(DG.Tweening.Ease));
			System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
			int o = ZalnoRel.MUITweenHelper.TweenMoveAnim(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MUITweenHelper(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance; anything else raises the error
			// below.
			if (count == 0)
			{
				ZalnoRel.MUITweenHelper o = new ZalnoRel.MUITweenHelper();
				// PushObject hands the new instance to Lua as its return value.
				ToLua.PushObject(L, o);
				return 1;
			}
			// The message names New as a ctor, so the Lua error points at construction rather than
			// at a tween method.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUITweenHelper.New");
		}
		catch (Exception e)
		{
			// Exceptions from construction become Lua errors, as in every other callback here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
