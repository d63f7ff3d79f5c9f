/// <summary>
/// Exposes the DynamicEffectType enum to Lua as a table whose None, Scale and Move fields are
/// read-only and whose IntToEnum function turns a number into the enum. Register must run before
/// Lua uses the type, and its last two lines install CheckType and Push so other bindings can test
/// for and push this enum.
/// </summary>
public class ZalnoRel_DynamicEffectTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.DynamicEffectType));
		L.RegVar("None", get_None, null);
		L.RegVar("Scale", get_Scale, null);
		L.RegVar("Move", get_Move, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.DynamicEffectType>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.DynamicEffectType>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.DynamicEffectType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.DynamicEffectType), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.DynamicEffectType.None);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Scale(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.DynamicEffectType.Scale);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Move(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.DynamicEffectType.Move);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads slot 1 as a double and the int cast truncates toward zero, so 2.9
		// becomes 2; the enum cast then accepts any int, whether or not a member has that value.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.DynamicEffectType o = (ZalnoRel.DynamicEffectType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
