/*
 * Exposes the BuffStateType enum to Lua scripts through the ToLua binding layer. Register opens an
 * enum table, binds each named member to a read-only getter plus an IntToEnum helper, and closes
 * the table. It then installs type-check and push hooks into the generic trait tables so other
 * bindings can pass this enum across the boundary. Each getter is a native callback that pushes
 * one enum value onto the Lua stack and reports one result. Register must run on a LuaState before
 * any script reads these members.
 */
using System;
using LuaInterface;

public class ROGameLibs_BuffStateTypeWrap
{
	/// <summary>
	/// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum, because those
	/// calls attach to whatever enum table is currently open; moving one outside that pair would
	/// register it somewhere else or nowhere.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ROGameLibs.BuffStateType));
		// The string literal becomes the key scripts use, independent of the C# getter name, and
		// the null third argument registers no setter, so these members are exposed for reading
		// only.
		L.RegVar("kBuffStateType_None", get_kBuffStateType_None, null);
		L.RegVar("kBuffStateType_SuperArmor", get_kBuffStateType_SuperArmor, null);
		L.RegVar("kBuffStateType_Immortal", get_kBuffStateType_Immortal, null);
		L.RegVar("kBuffStateType_Hiding", get_kBuffStateType_Hiding, null);
		L.RegVar("kBuffStateType_Link", get_kBuffStateType_Link, null);
		L.RegVar("kBuffStateType_Transfigure", get_kBuffStateType_Transfigure, null);
		L.RegVar("kBuffStateType_BuffFirerDontUseOwner", get_kBuffStateType_BuffFirerDontUseOwner, null);
		// Scripts must use these keys exactly as spelled here, including the Statue form, since
		// lookup is by this literal string.
		L.RegVar("kBuffStatueType_Debuff_Start", get_kBuffStatueType_Debuff_Start, null);
		L.RegVar("kBuffStatueType_A_Start", get_kBuffStatueType_A_Start, null);
		L.RegVar("kBuffStateType_Poisoning", get_kBuffStateType_Poisoning, null);
		L.RegVar("kBuffStateType_Bleed", get_kBuffStateType_Bleed, null);
		L.RegVar("kBuffStateType_Firing", get_kBuffStateType_Firing, null);
		L.RegVar("kBuffStateType_Curse", get_kBuffStateType_Curse, null);
		L.RegVar("kBuffStateType_Darkness", get_kBuffStateType_Darkness, null);
		L.RegVar("kBuffStateType_Silence", get_kBuffStateType_Silence, null);
		L.RegVar("kBuffStatueType_A_End", get_kBuffStatueType_A_End, null);
		L.RegVar("kBuffStatueType_B_Start", get_kBuffStatueType_B_Start, null);
		L.RegVar("kBuffStateType_Fear", get_kBuffStateType_Fear, null);
		L.RegVar("kBuffStateType_Immobilize", get_kBuffStateType_Immobilize, null);
		L.RegVar("kBuffStateType_Sleep", get_kBuffStateType_Sleep, null);
		L.RegVar("kBuffStatueType_B_End", get_kBuffStatueType_B_End, null);
		L.RegVar("kBuffStatueType_C_Start", get_kBuffStatueType_C_Start, null);
		L.RegVar("kBuffStateType_Frozen", get_kBuffStateType_Frozen, null);
		L.RegVar("kBuffStateType_Petrochemical", get_kBuffStateType_Petrochemical, null);
		L.RegVar("kBuffStateType_ReadyToPetrochemical", get_kBuffStateType_ReadyToPetrochemical, null);
		L.RegVar("kBuffStateType_Paralysis", get_kBuffStateType_Paralysis, null);
		L.RegVar("kBuffStatueType_C_End", get_kBuffStatueType_C_End, null);
		L.RegVar("kBuffStatueType_D_Start", get_kBuffStatueType_D_Start, null);
		L.RegVar("kBuffStateType_Stun", get_kBuffStateType_Stun, null);
		L.RegVar("kBuffStatueType_D_End", get_kBuffStatueType_D_End, null);
		L.RegVar("kBuffStatueType_Debuff_End", get_kBuffStatueType_Debuff_End, null);
		L.RegVar("kBuffStateType_Immune_All_Buff", get_kBuffStateType_Immune_All_Buff, null);
		// Registered inside the same enum table, so scripts reach the converter as a member of the
		// enum alongside the constants.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the enum table; the two trait assignments below work on C# statics and do not
		// depend on the Lua stack state left by this call.
		L.EndEnum();
		// Lets the generic argument-checking code recognize this enum at a stack slot; without it,
		// overload matching for methods taking BuffStateType would not know how to test the type.
		TypeTraits<ROGameLibs.BuffStateType>.Check = CheckType;
		// Lets generic code push a BuffStateType without boxing through a general object path, by
		// routing to the typed Push below.
		StackTraits<ROGameLibs.BuffStateType>.Push = Push;
	}

	/// <summary>
	/// Target of the StackTraits hook; it simply forwards to the ToLua overload that handles enum
	/// values.
	/// </summary>
	static void Push(IntPtr L, ROGameLibs.BuffStateType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Returns true when the value at Lua stack index pos is an instance of this enum type, as
	/// decided by the shared enum checker.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ROGameLibs.BuffStateType), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as callable from native code, which Mono and IL2CPP
	/// ahead-of-time builds need for managed methods handed to Lua as C functions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_None(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_None);
		// The return value tells Lua how many results were pushed; one value was pushed, so
		// returning anything else would desynchronize the script's view of the stack.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_SuperArmor(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_SuperArmor);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Immortal(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Immortal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Hiding(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Hiding);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Link(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Link);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Transfigure(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Transfigure);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_BuffFirerDontUseOwner(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_BuffFirerDontUseOwner);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_Debuff_Start(IntPtr L)
	{
		// Like every getter here, this ignores any arguments on the stack and pushes only the
		// fixed member value.
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_Debuff_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_A_Start(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_A_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Poisoning(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Poisoning);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Bleed(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Bleed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Firing(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Firing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Curse(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Curse);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Darkness(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Darkness);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Silence(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Silence);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_A_End(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_A_End);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_B_Start(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_B_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Fear(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Fear);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Immobilize(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Immobilize);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Sleep(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Sleep);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_B_End(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_B_End);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_C_Start(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_C_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Frozen(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Frozen);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Petrochemical(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Petrochemical);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_ReadyToPetrochemical(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_ReadyToPetrochemical);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Paralysis(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Paralysis);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_C_End(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_C_End);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_D_Start(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_D_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Stun(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Stun);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_D_End(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_D_End);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStatueType_Debuff_End(IntPtr L)
	{
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStatueType_Debuff_End);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kBuffStateType_Immune_All_Buff(IntPtr L)
	{
		// Last registered constant; it is read the same way as the others.
		ToLua.Push(L, ROGameLibs.BuffStateType.kBuffStateType_Immune_All_Buff);
		return 1;
	}

	/// <summary>
	/// Converts a plain number from Lua into a typed BuffStateType value, so scripts can obtain an
	/// enum from stored or computed integers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads only stack slot 1; a fractional number is truncated toward zero by the cast, for
		// example 3.7 becomes 3, and under the standard Lua API a value that cannot be read as a
		// number yields 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The C# cast does no range check, so an integer with no named member, such as 9999, still
		// produces a BuffStateType value and is passed back unchanged.
		ROGameLibs.BuffStateType o = (ROGameLibs.BuffStateType)arg0;
		// The result goes back through the enum push path, so the script receives a typed enum
		// value rather than the raw number it passed in.
		ToLua.Push(L, o);
		return 1;
	}
}
