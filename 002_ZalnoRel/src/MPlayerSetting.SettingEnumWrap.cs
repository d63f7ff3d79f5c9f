/*
 * Exposes six enums nested in ZalnoRel.MPlayerSetting to Lua scripts through the ToLua binding
 * layer, with one wrapper class per enum, all built the same way. Each Register call opens an enum
 * table on the LuaState, binds a read-only getter for each member plus an IntToEnum converter,
 * closes the table, and then installs the type's check and push delegates in the generic
 * TypeTraits and StackTraits slots. Getters and IntToEnum run as Lua C functions: they read
 * arguments from the Lua stack at L, push one value, and return how many values they pushed.
 * Register must run before Lua code uses the enum table.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPlayerSetting_EChatSettingTypeWrap
{
	/// <summary>
	/// BeginEnum and EndEnum bracket the members, so every RegVar and RegFunction has to sit
	/// between them. The trait assignments come afterward and replace any delegate stored earlier
	/// for this enum type, because those slots are static and shared by all generic code.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.EChatSettingType));
		// Passing null as the setter leaves the member without a setter, so Lua scripts can only
		// read it; the getter pushes one fixed enum value.
		L.RegVar("None", get_None, null);
		L.RegVar("World", get_World, null);
		L.RegVar("Team", get_Team, null);
		L.RegVar("Guild", get_Guild, null);
		L.RegVar("Current", get_Current, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Stores CheckType so generic ToLua code can test whether a stack slot holds this enum
		// before converting it.
		TypeTraits<ZalnoRel.MPlayerSetting.EChatSettingType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.EChatSettingType>.Push = Push;
	}

	/// <summary>
	/// Forwards to the generic ToLua.Push overload. Once installed as the StackTraits push, it lets
	/// generic code push this enum without a type switch.
	/// </summary>
	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.EChatSettingType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Checks the Lua value at stack index pos against this enum's Type through
	/// TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.EChatSettingType), L, pos);
	}

	/// <summary>
	/// The attribute marks the static method as a native callback target, which ahead-of-time
	/// compiled runtimes need before Lua's C side can call it. Returning 1 tells Lua that one
	/// result was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EChatSettingType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_World(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EChatSettingType.World);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Team(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EChatSettingType.Team);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Guild(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EChatSettingType.Guild);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Current(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EChatSettingType.Current);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Stack index 1 is the first argument from Lua. lua_tonumber returns a double, and the
		// cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1. An argument that
		// cannot be read as a number gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		// A C# enum cast accepts any int, so a number outside the declared members still comes
 		// back as a value of this enum type, with no check.
 		ZalnoRel.MPlayerSetting.EChatSettingType o = (ZalnoRel.MPlayerSetting.EChatSettingType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

public class ZalnoRel_MPlayerSetting_EHitNumTypeWrap
{
	/// <summary>
	/// Follows the same registration sequence as the chat wrapper above, binding four members for
	/// EHitNumType.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.EHitNumType));
		L.RegVar("None", get_None, null);
		L.RegVar("Mine", get_Mine, null);
		L.RegVar("Team", get_Team, null);
		L.RegVar("All", get_All, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.MPlayerSetting.EHitNumType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.EHitNumType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.EHitNumType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.EHitNumType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EHitNumType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mine(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EHitNumType.Mine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Team(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EHitNumType.Team);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_All(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EHitNumType.All);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// IntToEnum(x) yields the member whose underlying value equals x truncated to an int. For
		// example, passing 3.0 and passing 3.7 produce the same result.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		ZalnoRel.MPlayerSetting.EHitNumType o = (ZalnoRel.MPlayerSetting.EHitNumType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

public class ZalnoRel_MPlayerSetting_EMercenaryShowTypeWrap
{
	/// <summary>
	/// Binds three members with no None entry, then IntToEnum. The sequence is otherwise the same
	/// as the wrappers above.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.EMercenaryShowType));
		L.RegVar("Mine", get_Mine, null);
		L.RegVar("Team", get_Team, null);
		L.RegVar("All", get_All, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.MPlayerSetting.EMercenaryShowType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.EMercenaryShowType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.EMercenaryShowType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.EMercenaryShowType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mine(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EMercenaryShowType.Mine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Team(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EMercenaryShowType.Team);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_All(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EMercenaryShowType.All);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read no matter how many arguments were passed; if none were passed, the
		// missing slot reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		ZalnoRel.MPlayerSetting.EMercenaryShowType o = (ZalnoRel.MPlayerSetting.EMercenaryShowType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

public class ZalnoRel_MPlayerSetting_ESkillControllerTypeWrap
{
	public static void Register(LuaState L)
	{
		// Member names are registered exactly as spelled here, so Lua scripts must use these
		// spellings, UNKNOW included.
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.ESkillControllerType));
		L.RegVar("UNKNOW", get_UNKNOW, null);
		L.RegVar("Classic", get_Classic, null);
		L.RegVar("DoubleDisk", get_DoubleDisk, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Both trait slots are keyed by the generic type argument, so each enum wrapper fills only
		// its own pair.
		TypeTraits<ZalnoRel.MPlayerSetting.ESkillControllerType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.ESkillControllerType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.ESkillControllerType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.ESkillControllerType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UNKNOW(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ESkillControllerType.UNKNOW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Classic(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ESkillControllerType.Classic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DoubleDisk(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ESkillControllerType.DoubleDisk);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Converts the same way as the other wrappers: the double is truncated, then cast with no
		// range check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		ZalnoRel.MPlayerSetting.ESkillControllerType o = (ZalnoRel.MPlayerSetting.ESkillControllerType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

public class ZalnoRel_MPlayerSetting_ETargetTabTypeWrap
{
	public static void Register(LuaState L)
	{
		// Registers three tab-targeting members. Lua reads them as fields of the enum table, each
		// backed by a getter below.
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.ETargetTabType));
		L.RegVar("TAB_BY_NULL", get_TAB_BY_NULL, null);
		L.RegVar("TAB_BY_RNG", get_TAB_BY_RNG, null);
		L.RegVar("TAB_BY_HP", get_TAB_BY_HP, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ZalnoRel.MPlayerSetting.ETargetTabType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.ETargetTabType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.ETargetTabType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.ETargetTabType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TAB_BY_NULL(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ETargetTabType.TAB_BY_NULL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TAB_BY_RNG(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ETargetTabType.TAB_BY_RNG);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TAB_BY_HP(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.ETargetTabType.TAB_BY_HP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// For example, a Lua call IntToEnum(1.5) reads 1.5, truncates it to 1 and pushes the
		// member with underlying value 1, or an unnamed value of this type if no member has that
		// value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		ZalnoRel.MPlayerSetting.ETargetTabType o = (ZalnoRel.MPlayerSetting.ETargetTabType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}

public class ZalnoRel_MPlayerSetting_EVolumeSettingTypeWrap
{
	public static void Register(LuaState L)
	{
		// Five members are bound here, more than in any other wrapper in the file, followed by
		// IntToEnum.
		L.BeginEnum(typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType));
		L.RegVar("None", get_None, null);
		L.RegVar("Main", get_Main, null);
		L.RegVar("Chat", get_Chat, null);
		L.RegVar("BGM", get_BGM, null);
		L.RegVar("Se", get_Se, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installed after EndEnum, like the other wrappers, so the enum table already exists when
		// generic code uses these delegates.
		TypeTraits<ZalnoRel.MPlayerSetting.EVolumeSettingType>.Check = CheckType;
		StackTraits<ZalnoRel.MPlayerSetting.EVolumeSettingType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MPlayerSetting.EVolumeSettingType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MPlayerSetting.EVolumeSettingType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EVolumeSettingType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Main(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EVolumeSettingType.Main);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Chat(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EVolumeSettingType.Chat);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BGM(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EVolumeSettingType.BGM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Se(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MPlayerSetting.EVolumeSettingType.Se);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Same conversion as the other wrappers: numbers are truncated toward zero, and
		// non-numeric input becomes 0 before the enum cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
 		ZalnoRel.MPlayerSetting.EVolumeSettingType o = (ZalnoRel.MPlayerSetting.EVolumeSettingType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
