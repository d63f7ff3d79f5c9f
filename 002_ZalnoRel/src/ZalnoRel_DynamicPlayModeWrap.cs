/// <summary>
/// Binds the DynamicPlayMode enum for Lua. Restart and YoYo become read-only fields of an enum
/// table, and IntToEnum converts a number to the enum. Register also installs CheckType and Push so
/// other wrappers can validate and push this type.
/// </summary>
public class ZalnoRel_DynamicPlayModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.DynamicPlayMode));
		L.RegVar("Restart", get_Restart, null);
		L.RegVar("YoYo", get_YoYo, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.DynamicPlayMode>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.DynamicPlayMode>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.DynamicPlayMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.DynamicPlayMode), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Restart(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.DynamicPlayMode.Restart);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YoYo(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.DynamicPlayMode.YoYo);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// A fractional number is truncated toward zero before the cast, which accepts any int,
		// even one that has no named member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.DynamicPlayMode o = (ZalnoRel.DynamicPlayMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
