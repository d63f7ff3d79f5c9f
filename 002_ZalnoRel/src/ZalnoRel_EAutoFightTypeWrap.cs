/// <summary>
/// Registers the EAutoFightType enum with Lua, exposing FullAuto and SemiAuto as getter-only fields
/// and IntToEnum for number-to-enum conversion. Register must be called once to build the table and
/// to install CheckType and Push into the shared trait slots.
/// </summary>
public class ZalnoRel_EAutoFightTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.EAutoFightType));
		L.RegVar("FullAuto", get_FullAuto, null);
		L.RegVar("SemiAuto", get_SemiAuto, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.EAutoFightType>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.EAutoFightType>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.EAutoFightType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.EAutoFightType), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FullAuto(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightType.FullAuto);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SemiAuto(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EAutoFightType.SemiAuto);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is read as a number without a type check and then truncated to int, so 1.5
		// becomes 1 and a non-numeric value such as a table reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		ZalnoRel.EAutoFightType o = (ZalnoRel.EAutoFightType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
