/*
 * Exposes the StringBuilderAppend extension to Lua as a static function that takes a builder
 * followed by any number of values.
 */
using System;
using LuaInterface;

public class ZenteVio_StringHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("StringHelper");
		L.RegFunction("StringBuilderAppend", StringBuilderAppend);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StringBuilderAppend(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slot 1 must be a StringBuilder and every later slot must convert to object. With
			// only the builder, the params array is empty and the builder comes back unchanged.
			if (count >= 1 && TypeChecker.CheckTypes<System.Text.StringBuilder>(L, 1) && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				System.Text.StringBuilder arg0 = (System.Text.StringBuilder)ToLua.CheckObject<System.Text.StringBuilder>(L, 1);
				object[] arg1 = ToLua.ToParamsObject(L, 2, count - 1);
				System.Text.StringBuilder o = ZenteVio.StringHelper.StringBuilderAppend(arg0, arg1);
				// Pushing the same builder back lets Lua calls chain.
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenteVio.StringHelper.StringBuilderAppend");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
