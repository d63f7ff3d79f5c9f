/// <summary>
/// Binds ECombineMeshPart to Lua by registering seven read-only members from EHead to EHair_S plus
/// IntToEnum, then storing CheckType and Push so other wrappers can check and push the enum. Each
/// getter pushes a single constant and returns 1, the number of results Lua receives. Unlike the
/// int-based enum wrappers above, IntToEnum narrows the number to a byte before the enum cast.
/// </summary>
public class ZalnoRel_ECombineMeshPartWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.ECombineMeshPart));
		L.RegVar("EHead", get_EHead, null);
		L.RegVar("EHair", get_EHair, null);
		L.RegVar("EWeapon", get_EWeapon, null);
		L.RegVar("EWeaponEx", get_EWeaponEx, null);
		L.RegVar("EBody", get_EBody, null);
		L.RegVar("EBody_S", get_EBody_S, null);
		L.RegVar("EHair_S", get_EHair_S, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// CheckType defers to CheckEnumType for this type, and Push defers to the generic
		// ToLua.Push. Both are reached through these trait slots rather than being called directly
		// here.
		LuaInterface.TypeTraits<ZalnoRel.ECombineMeshPart>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.ECombineMeshPart>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.ECombineMeshPart arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.ECombineMeshPart), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EHead(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EHead);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EHair(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EHair);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeapon(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EWeapon);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeaponEx(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EWeaponEx);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EBody(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EBody);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EBody_S(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EBody_S);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EHair_S(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ECombineMeshPart.EHair_S);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// In the default unchecked context the byte cast keeps only the low eight bits, so 300
		// becomes 44 and -1 becomes 255. The enum cast then keeps whatever value results.
		ZalnoRel.ECombineMeshPart o = (ZalnoRel.ECombineMeshPart)(byte)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
