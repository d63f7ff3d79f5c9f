/*
 * Exposes the ZalnoRel.SceneObjTableType enum to Lua as a table of twelve read-only members, each
 * backed by a getter that pushes the matching value, plus IntToEnum for turning a plain number
 * into the enum. It also installs type-check and push hooks so other bound members that take or
 * return this enum can move it across the Lua boundary. Member names are registered exactly as
 * spelled in the enum, so Lua code must use those spellings.
 */
using System;
using LuaInterface;

public class ZalnoRel_SceneObjTableTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.SceneObjTableType));
		// Each RegVar passes null as the setter, so Lua can read these members but has no way to
		// assign them.
		L.RegVar("NormalSceneObj", get_NormalSceneObj, null);
		L.RegVar("Swich", get_Swich, null);
		L.RegVar("SingleCook", get_SingleCook, null);
		L.RegVar("DoubleCool", get_DoubleCool, null);
		L.RegVar("CanNotClickJustLight", get_CanNotClickJustLight, null);
		L.RegVar("SurpriseBox", get_SurpriseBox, null);
		L.RegVar("Climb", get_Climb, null);
		L.RegVar("ClimbJump", get_ClimbJump, null);
		L.RegVar("Cuvette", get_Cuvette, null);
		L.RegVar("Roater", get_Roater, null);
		L.RegVar("Collection", get_Collection, null);
		L.RegVar("DoubleActionClip", get_DoubleActionClip, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set on each Register call and make the library's generic check and push
		// for this enum go through CheckType and Push.
		TypeTraits<ZalnoRel.SceneObjTableType>.Check = CheckType;
		StackTraits<ZalnoRel.SceneObjTableType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.SceneObjTableType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.SceneObjTableType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NormalSceneObj(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.NormalSceneObj);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Swich(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.Swich);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SingleCook(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.SingleCook);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DoubleCool(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.DoubleCool);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanNotClickJustLight(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.CanNotClickJustLight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SurpriseBox(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.SurpriseBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Climb(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.Climb);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClimbJump(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.ClimbJump);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Cuvette(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.Cuvette);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Roater(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.Roater);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Collection(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.Collection);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DoubleActionClip(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.SceneObjTableType.DoubleActionClip);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number in slot 1 reads as 0 and the cast truncates, so -1.5 becomes -1. No range
		// check is made, so a number outside the twelve members still yields an enum value with no
		// name.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.SceneObjTableType o = (ZalnoRel.SceneObjTableType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
