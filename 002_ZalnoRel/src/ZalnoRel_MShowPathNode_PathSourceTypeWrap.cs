/*
 * Exposes the PathSourceType enum to Lua as read-only constants plus an integer conversion.
 * Register also installs check and push hooks so ToLua's generic code can handle this enum.
 */
using System;
using LuaInterface;

public class ZalnoRel_MShowPathNode_PathSourceTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MShowPathNode.PathSourceType));
		// A null setter makes each constant read-only from Lua.
		L.RegVar("GameObject", get_GameObject, null);
		L.RegVar("Position", get_Position, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks route ToLua's generic type checks and pushes for this enum to the two
		// methods below.
		TypeTraits<ZalnoRel.MShowPathNode.PathSourceType>.Check = CheckType;
		StackTraits<ZalnoRel.MShowPathNode.PathSourceType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MShowPathNode.PathSourceType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MShowPathNode.PathSourceType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameObject(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MShowPathNode.PathSourceType.GameObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MShowPathNode.PathSourceType.Position);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the cast truncates, so 1.9 becomes
		// 1; no range check follows, so 7 produces an unnamed enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.MShowPathNode.PathSourceType o = (ZalnoRel.MShowPathNode.PathSourceType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
