/// <summary>
/// Exposes ZalnoRel.ENetErrCode to Lua as named read-only values and an IntToEnum converter.
/// </summary>
public class ZalnoRel_ENetErrCodeWrap
{
	/// <summary>
	/// Registers the ENetErrCode table and its stack hooks on L. Scripts see none of these names
	/// until this has run.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Every registration between BeginEnum and EndEnum becomes a field of this enum's table.
		L.BeginEnum(typeof(ZalnoRel.ENetErrCode));
		// Passing null as the setter leaves the name readable only. Its getter pushes the matching
		// ENetErrCode value.
		L.RegVar("Net_NormalClose", get_Net_NormalClose, null);
		L.RegVar("Net_SysError", get_Net_SysError, null);
		L.RegVar("Net_ConnectTimeout", get_Net_ConnectTimeout, null);
		L.RegVar("Net_ConnectFailed", get_Net_ConnectFailed, null);
		L.RegVar("Net_SrvNtfError", get_Net_SrvNtfError, null);
		L.RegVar("Net_ClosedByServer", get_Net_ClosedByServer, null);
		L.RegVar("Net_KickedByServer", get_Net_KickedByServer, null);
		L.RegVar("Net_Rpc_Delay", get_Net_Rpc_Delay, null);
		L.RegVar("Net_PauseRecv_Overflow", get_Net_PauseRecv_Overflow, null);
		L.RegVar("Net_RecvBuff_Overflow", get_Net_RecvBuff_Overflow, null);
		L.RegVar("Net_SendBuff_Overflow", get_Net_SendBuff_Overflow, null);
		// IntToEnum is the only function in this table. Everything else is a value getter.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Any generic type check on an ENetErrCode argument now calls CheckType.
		LuaInterface.TypeTraits<ZalnoRel.ENetErrCode>.Check = CheckType;
		// Any generic push of an ENetErrCode now goes through Push.
		LuaInterface.StackTraits<ZalnoRel.ENetErrCode>.Push = Push;
	}

	/// <summary>
	/// A thin adapter that gives ToLua.Push the delegate shape StackTraits expects.
	/// </summary>
	static void Push(System.IntPtr L, ZalnoRel.ENetErrCode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Returns whether stack slot pos holds something CheckEnumType accepts for ENetErrCode.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ZalnoRel.ENetErrCode), L, pos);
	}

	/// <summary>
	/// Marked as a LuaCSFunction callback so native Lua code can invoke it under AOT. The remaining
	/// getters repeat this pattern with a different member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_NormalClose(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_NormalClose);
		// One result value is left on the Lua stack for the caller.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_SysError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_SysError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_ConnectTimeout(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_ConnectTimeout);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_ConnectFailed(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_ConnectFailed);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_SrvNtfError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_SrvNtfError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_ClosedByServer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_ClosedByServer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_KickedByServer(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_KickedByServer);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_Rpc_Delay(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_Rpc_Delay);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_PauseRecv_Overflow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_PauseRecv_Overflow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_RecvBuff_Overflow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_RecvBuff_Overflow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Net_SendBuff_Overflow(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ZalnoRel.ENetErrCode.Net_SendBuff_Overflow);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Argument 1 is converted through a double and truncated, so 2.9 becomes 2 and a
		// non-numeric argument becomes 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// No range check is made: an integer outside the declared codes is still cast and pushed
		// as an ENetErrCode.
		ZalnoRel.ENetErrCode o = (ZalnoRel.ENetErrCode)arg0;
		LuaInterface.ToLua.Push(L, o);
		// The single converted value is the function's one return value to Lua.
		return 1;
	}
}
