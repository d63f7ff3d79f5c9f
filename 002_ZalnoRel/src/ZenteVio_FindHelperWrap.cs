/*
 * Exposes FindHelper.GetGameObjectPath to Lua as a static library and picks the overload by how
 * many arguments Lua passed.
 */
using System;
using LuaInterface;

public class ZenteVio_FindHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("FindHelper");
		L.RegFunction("GetGameObjectPath", GetGameObjectPath);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameObjectPath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With one argument, root stays null and includeRoot stays false, so the path runs
			// from the top of the hierarchy.
			if (count == 1)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				string o = ZenteVio.FindHelper.GetGameObjectPath(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				// With two arguments, includeRoot stays false, so the path stops below root and
				// leaves out root's name. For example, C under B under root A gives "B/C".
				string o = ZenteVio.FindHelper.GetGameObjectPath(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				// Passing true includes root's name, so the same chain gives "A/B/C".
				string o = ZenteVio.FindHelper.GetGameObjectPath(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			// Zero arguments or more than three reach this line and raise a Lua error that names
			// the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenteVio.FindHelper.GetGameObjectPath");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
