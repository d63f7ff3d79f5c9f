/*
 * Exposes the four values of the UI Selectable Transition enum to Lua as read-only fields on an
 * enum table, and adds an IntToEnum function that turns a Lua number into that enum. Register must
 * run against a LuaState before any Lua code reads these fields.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Selectable_TransitionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Selectable.Transition));
		L.RegVar("None", get_None, null);
		L.RegVar("ColorTint", get_ColorTint, null);
		L.RegVar("SpriteSwap", get_SpriteSwap, null);
		L.RegVar("Animation", get_Animation, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua code check and push this enum type without going through
		// reflection.
		TypeTraits<UnityEngine.UI.Selectable.Transition>.Check = CheckType;
		StackTraits<UnityEngine.UI.Selectable.Transition>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.Selectable.Transition arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Selectable.Transition), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ColorTint(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.ColorTint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpriteSwap(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.SpriteSwap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Animation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Selectable.Transition.Animation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-numeric argument reads as 0. A fraction is truncated by the int cast, so 2.9
		// becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Selectable.Transition o = (UnityEngine.UI.Selectable.Transition)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
