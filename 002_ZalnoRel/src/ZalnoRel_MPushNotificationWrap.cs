/*
 * Registers two static functions in a Lua library table named MPushNotification rather than as a
 * class, so there is no constructor or instance to pass.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPushNotificationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MPushNotification");
		L.RegFunction("GetMessagingServiceToken", GetMessagingServiceToken);
		L.RegFunction("GetMessagingdata", GetMessagingdata);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMessagingServiceToken(IntPtr L)
	{
		try
		{
			// Neither function takes arguments or returns a value to Lua, and passing any argument
			// raises a count error.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MPushNotification.GetMessagingServiceToken();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMessagingdata(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MPushNotification.GetMessagingdata();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
