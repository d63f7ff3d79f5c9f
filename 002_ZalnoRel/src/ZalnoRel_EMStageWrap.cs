/// <summary>
/// Exposes ZalnoRel.EMStage to Lua as a read-only table of named values plus an IntToEnum
/// converter.
/// </summary>
public class ZalnoRel_EMStageWrap
{
	/// <summary>
	/// Builds the Lua-side table for EMStage and hooks the enum into the generic stack helpers. It
	/// must run on a LuaState before any script reads these names or calls IntToEnum, or they will
	/// be absent.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the table that every RegVar and RegFunction below fills, and EndEnum
		// closes it, so registrations placed outside that bracket would not land in this table.
		L.BeginEnum(typeof(ZalnoRel.EMStage));
		// Each name is paired with a getter and a null setter, so Lua can read the value but no
		// setter is bound if a script assigns to it.
		L.RegVar("Null", get_Null, null);
		L.RegVar("Login", get_Login, null);
		L.RegVar("SelectChar", get_SelectChar, null);
		L.RegVar("Hall", get_Hall, null);
		L.RegVar("Wild", get_Wild, null);
		L.RegVar("Dungeon", get_Dungeon, null);
		L.RegVar("ArenaPre", get_ArenaPre, null);
		L.RegVar("Arena", get_Arena, null);
		L.RegVar("Cooking", get_Cooking, null);
		L.RegVar("FreshSelectchar", get_FreshSelectchar, null);
		L.RegVar("BattlePre", get_BattlePre, null);
		L.RegVar("Battle", get_Battle, null);
		L.RegVar("RingPre", get_RingPre, null);
		L.RegVar("Ring", get_Ring, null);
		L.RegVar("MatchPre", get_MatchPre, null);
		L.RegVar("Match", get_Match, null);
		// IntToEnum goes into the same table, so a script calls it as a member of this enum next
		// to the named values.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// With CheckType installed here, generic argument checks for EMStage use the enum-type
		// check instead of a default one.
		LuaInterface.TypeTraits<ZalnoRel.EMStage>.Check = CheckType;
		// Generic pushes of an EMStage value are likewise routed through Push below.
		LuaInterface.StackTraits<ZalnoRel.EMStage>.Push = Push;
	}

	/// <summary>
	/// Forwards to the ToLua enum overload so that StackTraits can hold a delegate with exactly
	/// this signature.
	/// </summary>
	static void Push(System.IntPtr L, ZalnoRel.EMStage arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is accepted as an EMStage, as judged by
	/// CheckEnumType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.EMStage), L, pos);
	}

	/// <summary>
	/// The attribute marks the getter as a native-callable Lua C function, which Mono ahead-of-time
	/// builds need for static callbacks. Every getter below has the same shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Null(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Null);
		// Returning 1 tells Lua that one value, the enum just pushed, is the result.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Login(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Login);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SelectChar(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.SelectChar);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Hall(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Hall);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Wild(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Wild);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Dungeon(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Dungeon);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ArenaPre(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.ArenaPre);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Arena(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Arena);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cooking(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Cooking);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FreshSelectchar(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.FreshSelectchar);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BattlePre(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.BattlePre);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Battle(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Battle);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RingPre(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.RingPre);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Ring(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Ring);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MatchPre(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.MatchPre);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Match(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.EMStage.Match);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Reads the first argument as a Lua number, which is a double, and truncates it toward
		// zero, so 3.7 gives 3 and -1.5 gives -1. A numeric string such as "5" converts, and any
		// other non-number reads as 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does not check that the integer matches a declared member, so a value with no
		// name still becomes an EMStage.
		ZalnoRel.EMStage o = (ZalnoRel.EMStage)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
