/// <summary>
/// Publishes DynamicEmojHelp's two string functions and its LinkPlaceholder value to Lua under a
/// static library of that name. Each callback checks its arguments, calls the C# static member,
/// pushes the result and returns how many values it pushed. Any exception is caught and passed to
/// toluaL_exception, so it reaches Lua as an error instead of crossing the native boundary.
/// </summary>
public class ZalnoRel_DynamicEmojHelpWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("DynamicEmojHelp");
		L.RegFunction("GetInputTextEmojiLength", GetInputTextEmojiLength);
		L.RegFunction("ReplaceInputTextEmojiContent", ReplaceInputTextEmojiContent);
		L.RegVar("LinkPlaceholder", get_LinkPlaceholder, set_LinkPlaceholder);
		L.EndStaticLibs();
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInputTextEmojiLength(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, so a call with zero or two arguments fails here
			// and ends in the catch block.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			int o = ZalnoRel.DynamicEmojHelp.GetInputTextEmojiLength(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReplaceInputTextEmojiContent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = ZalnoRel.DynamicEmojHelp.ReplaceInputTextEmojiContent(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinkPlaceholder(System.IntPtr L)
	{
		try
		{
			string ret = ZalnoRel.DynamicEmojHelp.LinkPlaceholder;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LinkPlaceholder(System.IntPtr L)
	{
		try
		{
			// The assigned value is read from stack position 2, and the method returns 0 because a
			// setter gives nothing back to Lua.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			ZalnoRel.DynamicEmojHelp.LinkPlaceholder = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
