/// <summary>
/// Exposes ECombineMountPart to Lua as an enum table with seven read-only members, ENone through
/// EFinger, and an IntToEnum converter. Register builds the table between BeginEnum and EndEnum,
/// then installs CheckType and Push in the generic trait slots, so it has to run before other
/// bindings check or push this enum. Every getter returns 1 because it pushes exactly one value.
/// </summary>
public class ZalnoRel_ECombineMountPartWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.ECombineMountPart));
		L.RegVar("ENone", get_ENone, null);
		L.RegVar("EHead", get_EHead, null);
		L.RegVar("EFace", get_EFace, null);
		L.RegVar("EMouth", get_EMouth, null);
		L.RegVar("EBack", get_EBack, null);
		L.RegVar("ETail", get_ETail, null);
		L.RegVar("EFinger", get_EFinger, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.ECombineMountPart>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.ECombineMountPart>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.ECombineMountPart arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.ECombineMountPart), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENone(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.ENone);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EHead(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.EHead);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EFace(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.EFace);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EMouth(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.EMouth);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.EBack);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETail(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.ETail);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EFinger(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMountPart.EFinger);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives a double, which is cast to int by truncation toward zero, so 6.8
		// becomes 6 and a non-numeric argument reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// In the default unchecked context, narrowing to byte wraps out-of-range values modulo
		// 256, so 262 becomes 6. Nothing checks that the result names a member.
		ZalnoRel.ECombineMountPart o = (ZalnoRel.ECombineMountPart)(byte)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
