/*
 * Publishes the QualityGradeType enum to Lua as a read-only table of its named members plus an
 * IntToEnum converter. Register also installs this type's check and push routines into the generic
 * TypeTraits and StackTraits slots, so tolua's generic paths use the enum-specific handling for
 * it.
 */
using System;
using LuaInterface;

public class MoonSerializable_QualityGradeTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MoonSerializable.QualityGradeType));
		// Passing null as the setter makes each member read-only from Lua; each getter just pushes
		// its constant.
		L.RegVar("None", get_None, null);
		L.RegVar("VeryLow", get_VeryLow, null);
		L.RegVar("Low", get_Low, null);
		L.RegVar("Middle", get_Middle, null);
		L.RegVar("High", get_High, null);
		L.RegVar("VeryHigh", get_VeryHigh, null);
		L.RegVar("ENum", get_ENum, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<MoonSerializable.QualityGradeType>.Check = CheckType;
		StackTraits<MoonSerializable.QualityGradeType>.Push = Push;
	}

	static void Push(IntPtr L, MoonSerializable.QualityGradeType arg)
	{
        ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MoonSerializable.QualityGradeType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VeryLow(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.VeryLow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Low(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.Low);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Middle(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.Middle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_High(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.High);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VeryHigh(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.VeryHigh);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENum(IntPtr L)
	{
		ToLua.Push(L, MoonSerializable.QualityGradeType.ENum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for nil or a string that is not numeric, so such an argument gives
		// the value 0; fractions truncate, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check the value against the declared members, so an integer with no
		// matching name still produces an enum value.
		MoonSerializable.QualityGradeType o = (MoonSerializable.QualityGradeType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
