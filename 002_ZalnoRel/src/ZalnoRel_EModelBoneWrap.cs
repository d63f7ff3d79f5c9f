/// <summary>
/// Makes the EModelBone enum available to Lua by registering thirteen members, from ENone to
/// EExtra, as fields with getters and no setters. IntToEnum converts a Lua number back to the enum
/// through a byte. The last two statements of Register store CheckType and Push where generic
/// marshalling code finds them. Every getter has the same shape: it pushes a single constant on the
/// Lua stack and returns 1 to report one result.
/// </summary>
public class ZalnoRel_EModelBoneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.EModelBone));
		L.RegVar("ENone", get_ENone, null);
		L.RegVar("ERoot", get_ERoot, null);
		L.RegVar("EWeaponFxR", get_EWeaponFxR, null);
		L.RegVar("EWeaponFxL", get_EWeaponFxL, null);
		L.RegVar("EHelmet", get_EHelmet, null);
		L.RegVar("EBack", get_EBack, null);
		L.RegVar("ETail", get_ETail, null);
		L.RegVar("EMount", get_EMount, null);
		L.RegVar("ECart", get_ECart, null);
		L.RegVar("EWeaponR", get_EWeaponR, null);
		L.RegVar("EWeaponL", get_EWeaponL, null);
		L.RegVar("EFingerR", get_EFingerR, null);
		L.RegVar("EExtra", get_EExtra, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<ZalnoRel.EModelBone>.Check = CheckType;
		LuaInterface.StackTraits<ZalnoRel.EModelBone>.Push = Push;
	}

	static void Push(System.IntPtr L, ZalnoRel.EModelBone arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.EModelBone), L, pos);
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENone(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.ENone);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ERoot(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.ERoot);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeaponFxR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EWeaponFxR);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeaponFxL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EWeaponFxL);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EHelmet(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EHelmet);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EBack(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EBack);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETail(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.ETail);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EMount(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EMount);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ECart(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.ECart);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeaponR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EWeaponR);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EWeaponL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EWeaponL);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EFingerR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EFingerR);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EExtra(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EModelBone.EExtra);
		return 1;
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Slot 1 is read as a number, and truncation toward zero turns 12.9 into 12 and a
		// non-numeric value into 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// In the default unchecked context, the byte cast wraps values outside 0 to 255, so 269
		// becomes 13. The enum keeps that byte whether or not a member matches it.
		ZalnoRel.EModelBone o = (ZalnoRel.EModelBone)(byte)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
