/// <summary>
/// Exposes ZalnoRel.EOutlineColorType to Lua as read-only names and an IntToEnum converter.
/// </summary>
public class ZalnoRel_EOutlineColorTypeWrap
{
	/// <summary>
	/// Installs the EOutlineColorType table and its stack hooks on L. It must run before scripts
	/// use these names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Names registered up to EndEnum become read-only fields of this table.
		L.BeginEnum(typeof(ZalnoRel.EOutlineColorType));
		L.RegVar("None", get_None, null);
		L.RegVar("Black", get_Black, null);
		L.RegVar("Red", get_Red, null);
		// Max is exposed as an ordinary readable value, like the other three names.
		L.RegVar("Max", get_Max, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic checks and pushes of EOutlineColorType then use CheckType and Push from this
		// class.
		LuaInterface.TypeTraits<ZalnoRel.EOutlineColorType>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.EOutlineColorType>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.EOutlineColorType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.EOutlineColorType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EOutlineColorType.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Black(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EOutlineColorType.Black);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Red(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EOutlineColorType.Red);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Max(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EOutlineColorType.Max);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Truncates the first argument toward zero, so 1.8 gives 1. A non-number reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Integers with no matching name are cast without complaint and still pushed as an
		// EOutlineColorType.
		ZalnoRel.EOutlineColorType o = (ZalnoRel.EOutlineColorType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
