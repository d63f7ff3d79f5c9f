/// <summary>
/// Makes EAutoFightRangeType usable from Lua by registering Custom, HalfScreen, FullScreen and
/// FullMap as read-only fields. Each field is backed by a getter that pushes one constant and
/// returns 1, the count of results. IntToEnum maps a Lua number back to the enum, and the final
/// lines of Register store CheckType and Push in the generic trait slots that other bindings
/// consult.
/// </summary>
public class ZalnoRel_EAutoFightRangeTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.EAutoFightRangeType));
		L.RegVar("Custom", get_Custom, null);
		L.RegVar("HalfScreen", get_HalfScreen, null);
		L.RegVar("FullScreen", get_FullScreen, null);
		L.RegVar("FullMap", get_FullMap, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.EAutoFightRangeType>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.EAutoFightRangeType>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.EAutoFightRangeType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.EAutoFightRangeType), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Custom(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightRangeType.Custom);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HalfScreen(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightRangeType.HalfScreen);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FullScreen(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightRangeType.FullScreen);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FullMap(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightRangeType.FullMap);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// With 3.0 on the stack this yields the enum value 3. A value of 7.6 yields 7 and is still
		// cast, even if no member has that value.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.EAutoFightRangeType o = (ZalnoRel.EAutoFightRangeType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
