/// <summary>
/// Exposes ZalnoRel.ENetLoginStep to Lua as named read-only values and an IntToEnum converter.
/// </summary>
public class ZalnoRel_ENetLoginStepWrap
{
	/// <summary>
	/// Creates the ENetLoginStep table in Lua and wires the enum into the generic check and push
	/// helpers. Call it before scripts touch ENetLoginStep.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The table opened here collects all the RegVar and RegFunction entries up to EndEnum.
		L.BeginEnum(typeof(ZalnoRel.ENetLoginStep));
		// Each RegVar binds a name to a getter with no setter, so scripts can read the step but
		// not write it. The registration order here sets only the order of the calls, not the
		// enum's numeric values.
		L.RegVar("Begin", get_Begin, null);
		L.RegVar("SDKLogged", get_SDKLogged, null);
		L.RegVar("LoginServerFetched", get_LoginServerFetched, null);
		L.RegVar("LoginServerConnected", get_LoginServerConnected, null);
		L.RegVar("LoginServerLogged", get_LoginServerLogged, null);
		L.RegVar("GateServerFetched", get_GateServerFetched, null);
		L.RegVar("UserAgreementing", get_UserAgreementing, null);
		L.RegVar("GateServerConnected", get_GateServerConnected, null);
		L.RegVar("GateServerLogged", get_GateServerLogged, null);
		L.RegVar("RoleCreated", get_RoleCreated, null);
		L.RegVar("RoleSelected", get_RoleSelected, null);
		L.RegVar("GameEntered", get_GameEntered, null);
		// IntToEnum sits alongside the step names, letting scripts turn a plain number back into
		// this enum.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Routes generic argument validation for ENetLoginStep to CheckType.
		LuaInterface.TypeTraits<ZalnoRel.ENetLoginStep>.Check = CheckType;
		// Routes generic pushes of ENetLoginStep to Push.
		LuaInterface.StackTraits<ZalnoRel.ENetLoginStep>.Push = Push;
	}

	/// <summary>
	/// Wraps ToLua.Push so its signature matches the StackTraits delegate.
	/// </summary>
	static void Push(System.IntPtr L, ZalnoRel.ENetLoginStep arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Tests the value at stack index pos with the enum-type checker for ENetLoginStep.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.ENetLoginStep), L, pos);
	}

	/// <summary>
	/// The callback attribute lets the native Lua side call this static method on AOT-compiled
	/// Mono. The getters that follow differ only in the member they push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Begin(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.Begin);
		// The return count of 1 matches the single value pushed.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SDKLogged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.SDKLogged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LoginServerFetched(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.LoginServerFetched);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LoginServerConnected(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.LoginServerConnected);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LoginServerLogged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.LoginServerLogged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GateServerFetched(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.GateServerFetched);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UserAgreementing(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.UserAgreementing);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GateServerConnected(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.GateServerConnected);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GateServerLogged(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.GateServerLogged);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoleCreated(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.RoleCreated);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoleSelected(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.RoleSelected);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GameEntered(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetLoginStep.GameEntered);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast drops its fraction, so 4.5 gives 4. A
		// non-convertible argument yields 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The integer is reinterpreted as ENetLoginStep without checking it against the declared
		// steps.
		ZalnoRel.ENetLoginStep o = (ZalnoRel.ENetLoginStep)arg0;
		LuaInterface.ToLua.Push(L, o);
		// Exactly one value, the converted step, is returned to Lua.
		return 1;
	}
}
