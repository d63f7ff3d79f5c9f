/*
 * Publishes a static Lua table MTss whose three functions forward to static methods of
 * ZalnoRel.MTss and return nothing to Lua. Each one checks its exact argument count first.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTssWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MTss");
		L.RegFunction("OnRcvWhichNeedToSendClientSdk", OnRcvWhichNeedToSendClientSdk);
		L.RegFunction("OnStartSend", OnStartSend);
		L.RegFunction("OnTssSdkLogin", OnTssSdkLogin);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRcvWhichNeedToSendClientSdk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 is read into a byte array with CheckByteBuffer. The uint cast on the next
			// line drops any fraction, so 12.8 becomes 12.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MTss.OnRcvWhichNeedToSendClientSdk(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStartSend(IntPtr L)
	{
		try
		{
			// OnStartSend accepts no arguments at all.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MTss.OnStartSend();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTssSdkLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTss.OnTssSdkLogin(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
