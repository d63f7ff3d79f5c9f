/// <summary>
/// Exposes Base64Helper's encode and decode functions to Lua as a static library named
/// Base64Helper. Register must run on a LuaState before any script calls them. Each callback reads
/// the Lua argument count to choose an overload, either one string or an Encoding object followed
/// by a string. It then pushes the result string and returns 1. Other argument counts raise a Lua
/// error, and C# exceptions are turned into Lua errors.
/// </summary>
public class Base64HelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Base64Helper");
		L.RegFunction("EncodeBase64", new LuaInterface.LuaCSFunction( EncodeBase64));
		L.RegFunction("DecodeBase64", new LuaInterface.LuaCSFunction( DecodeBase64));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method back under ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EncodeBase64(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String o = Base64Helper.EncodeBase64(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				// The Encoding must be at stack index 1, before the text.
				System.Text.Encoding arg0 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = Base64Helper.EncodeBase64(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Base64Helper.EncodeBase64");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DecodeBase64(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String o = Base64Helper.DecodeBase64(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.Text.Encoding arg0 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.String o = Base64Helper.DecodeBase64(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Calling with zero or three arguments lands here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Base64Helper.DecodeBase64");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
