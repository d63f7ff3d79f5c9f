/*
 * Exposes three CoordinateHelper conversion methods to Lua under a static library named
 * CoordinateHelper. Register must be called on a LuaState before Lua code can use them. Each
 * function reads and checks its arguments from the Lua stack, calls the C# helper, pushes the
 * resulting Vector3 and reports one return value. Exceptions are turned into Lua errors instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

public class ZenteVio_CoordinateHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CoordinateHelper");
		L.RegFunction("ViewportToLocalPosition", new LuaCSFunction(ViewportToLocalPosition));
		L.RegFunction("WorldPositionToLocalPosition", new LuaCSFunction(WorldPositionToLocalPosition));
		L.RegFunction("ScreenPointToLocalPosition", new LuaCSFunction(ScreenPointToLocalPosition));
		L.EndStaticLibs();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method as a
	/// LuaCSFunction under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ViewportToLocalPosition(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required: a viewport Vector3, a Camera and a Transform;
			// any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			UnityEngine.Vector3 obj = ZenteVio.CoordinateHelper.ViewportToLocalPosition(arg0, arg1, arg2);
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldPositionToLocalPosition(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count: two means (position, transform), four
			// means (camera, camera, position, transform).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				UnityEngine.Vector3 obj = ZenteVio.CoordinateHelper.WorldPositionToLocalPosition(arg0, arg1);
				ToLua.Push(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 4);
				UnityEngine.Vector3 obj = ZenteVio.CoordinateHelper.WorldPositionToLocalPosition(arg0, arg1, arg2, arg3);
				ToLua.Push(L, obj);
				return 1;
			}
			// Any other count, such as three, falls through to a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenteVio.CoordinateHelper.WorldPositionToLocalPosition");
		}
		catch (Exception e)
		{
			// Exceptions from argument checks or the helper become Lua errors through ToLua's
			// exception bridge.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToLocalPosition(IntPtr L)
	{
		try
		{
			// Requires (screen point, camera, transform); the single pushed Vector3 is the only
			// return value.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			UnityEngine.Vector3 obj = ZenteVio.CoordinateHelper.ScreenPointToLocalPosition(arg0, arg1, arg2);
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
