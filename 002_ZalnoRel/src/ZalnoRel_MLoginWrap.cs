/*
 * Exposes a set of static C# operations to Lua as a library table named MLogin, with one native
 * callback per entry. Register has to run against a LuaState before any Lua script can reach
 * MLogin. Each callback then follows the same path: it checks the number of Lua arguments,
 * converts each argument to a string, and forwards to the static method of the same name on
 * ZalnoRel.MLogin. The return value is the count of Lua results pushed, which is 0 for the
 * forwards that return nothing and 1 for the getters. A C# exception raised during conversion or
 * forwarding is caught and surfaced as a Lua error rather than unwinding into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MLoginWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call must stay between BeginStaticLibs and EndStaticLibs so the entry
		// lands in the MLogin table; a registration moved outside the pair would no longer be
		// reachable as MLogin.Name from Lua.
		L.BeginStaticLibs("MLogin");
		// The string is the name Lua scripts call, and it is matched to the callback only here, so
		// renaming either side independently breaks callers of MLogin.ShowUserCenter without a
		// compile error.
		L.RegFunction("ShowUserCenter", ShowUserCenter);
		L.RegFunction("ShowAgreement", ShowAgreement);
		L.RegFunction("SetLang", SetLang);
		L.RegFunction("GetUserInfo", GetUserInfo);
		L.RegFunction("BindAccount", BindAccount);
		L.RegFunction("SetClientChannelCode", SetClientChannelCode);
		L.RegFunction("Login", Login);
		L.RegFunction("Logout", Logout);
		L.RegFunction("AutoLogin", AutoLogin);
		L.RegFunction("IsLogin", IsLogin);
		L.RegFunction("OpenURL", OpenURL);
		L.RegFunction("OpenFullScreenWebViewWithJson", OpenFullScreenWebViewWithJson);
		L.RegFunction("QryMyInfo", QryMyInfo);
		L.RegFunction("ReportPrajna", ReportPrajna);
		L.RegFunction("ReportEvent", ReportEvent);
		L.RegFunction("WXCreatGroup", WXCreatGroup);
		L.RegFunction("WXJoinGroup", WXJoinGroup);
		L.RegFunction("WXQueryGroupStatus", WXQueryGroupStatus);
		L.RegFunction("WXUnbindGroup", WXUnbindGroup);
		L.RegFunction("QQQueryGroupStatus", QQQueryGroupStatus);
		L.RegFunction("QQCreatGroup", QQCreatGroup);
		L.RegFunction("QQRemindGuildLeader", QQRemindGuildLeader);
		L.RegFunction("QQQueryGroupInfo", QQQueryGroupInfo);
		L.RegFunction("QQJoinGroup", QQJoinGroup);
		L.RegFunction("QQUnbindGroup", QQUnbindGroup);
		L.RegFunction("GetLoginData", GetLoginData);
		L.RegFunction("GetMyInfo", GetMyInfo);
		L.RegFunction("GetLoginType", GetLoginType);
		L.RegFunction("GetChannelId", GetChannelId);
		L.RegFunction("GetRegisterChannelId", GetRegisterChannelId);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets the callback be marshalled as a native function pointer under
	/// ahead-of-time compilation, which is how the Lua runtime invokes it; the signature must stay
	/// int(IntPtr) to match LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowUserCenter(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error when the call does not pass exactly this many
			// arguments, so MLogin.ShowUserCenter(1) fails here and the forward never runs.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLogin.ShowUserCenter();
			return 0;
		}
		catch (Exception e)
		{
			// The exception helper turns the C# exception into a Lua error, and its int result is
			// returned unchanged, so the callback still honours the results-count contract on the
			// failure path.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAgreement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLogin.ShowAgreement();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLang(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument is taken from stack slot 1, the first Lua argument, because these are
			// static library functions with no receiver; a non-string argument raises a Lua error
			// before MLogin is touched.
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.SetLang(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUserInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Nothing is pushed and 0 is returned, so the Lua call yields no values; any data this
			// produces cannot come back through this call's return.
			ZalnoRel.MLogin.GetUserInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BindAccount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.BindAccount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetClientChannelCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.SetClientChannelCode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.Login(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLogin.Logout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLogin.AutoLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Boxing the result into object lets the untyped Push choose the Lua representation
			// from the value's runtime type, so a bool arrives in Lua as a Lua boolean.
			object o = ZalnoRel.MLogin.IsLogin();
			ToLua.Push(L, o);
			// Returning 1 tells Lua that exactly one value, the one pushed just above, is the
			// call's result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenURL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.OpenURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenFullScreenWebViewWithJson(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.OpenFullScreenWebViewWithJson(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QryMyInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MLogin.QryMyInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReportPrajna(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.ReportPrajna(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReportEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.ReportEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WXCreatGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.WXCreatGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WXJoinGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.WXJoinGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WXQueryGroupStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.WXQueryGroupStatus(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WXUnbindGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.WXUnbindGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQQueryGroupStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQQueryGroupStatus(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQCreatGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQCreatGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQRemindGuildLeader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQRemindGuildLeader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQQueryGroupInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQQueryGroupInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQJoinGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQJoinGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QQUnbindGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MLogin.QQUnbindGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoginData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The same boxed-push pattern as IsLogin; whatever type GetLoginData returns is
			// converted by Push at run time, so changing that return type changes what Lua
			// receives without any edit here.
			object o = ZalnoRel.MLogin.GetLoginData();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			object o = ZalnoRel.MLogin.GetMyInfo();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLoginType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			object o = ZalnoRel.MLogin.GetLoginType();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChannelId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			object o = ZalnoRel.MLogin.GetChannelId();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRegisterChannelId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Like the other getters, this one takes no arguments and always returns one value,
			// even if that value is null, which Push hands to Lua as nil.
			object o = ZalnoRel.MLogin.GetRegisterChannelId();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
