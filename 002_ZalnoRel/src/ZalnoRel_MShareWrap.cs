/*
 * Registers two Lua functions in the MShare table, each of which checks its argument count and
 * types and forwards to the static method of the same name on ZalnoRel.MShare. Neither returns a
 * value to Lua, and a C# exception becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.MShare to Lua as the static table MShare.
/// </summary>
public class ZalnoRel_MShareWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MShare");
		L.RegFunction("ShareLink", ShareLink);
		L.RegFunction("ShareImg", ShareImg);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShareLink(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MShare.ShareLink(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShareImg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The second argument is read as a byte array, and the string at position 1 comes
			// first.
			byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			ZalnoRel.MShare.ShareImg(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
