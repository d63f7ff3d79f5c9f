/*
 * Publishes the ShadowGradeType enum to Lua in the same shape as the other enum bindings:
 * read-only member getters, an IntToEnum converter, and the type's check and push hooks set in
 * Register.
 */
using System;
using LuaInterface;

public class MoonSerializable_ShadowGradeTypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum and EndEnum bracket the RegVar and RegFunction calls so they land in this
		// enum's table.
		L.BeginEnum(typeof(MoonSerializable.ShadowGradeType));
		L.RegVar("None", get_None, null);
		L.RegVar("Empty", get_Empty, null);
		L.RegVar("Plane", get_Plane, null);
		L.RegVar("DepthMap", get_DepthMap, null);
		L.RegVar("ENum", get_ENum, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Both hooks are static fields per enum type, so running Register again simply overwrites
		// them with the same routines.
		TypeTraits<MoonSerializable.ShadowGradeType>.Check = CheckType;
		StackTraits<MoonSerializable.ShadowGradeType>.Push = Push;
	}

	static void Push(IntPtr L, MoonSerializable.ShadowGradeType arg)
	{
        ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MoonSerializable.ShadowGradeType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.ShadowGradeType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Empty(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.ShadowGradeType.Empty);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Plane(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.ShadowGradeType.Plane);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DepthMap(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.ShadowGradeType.DepthMap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENum(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.ShadowGradeType.ENum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Any non-numeric argument reads as 0, and the unchecked cast below accepts integers that
		// match no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MoonSerializable.ShadowGradeType o = (MoonSerializable.ShadowGradeType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
