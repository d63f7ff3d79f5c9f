/*
 * Exposes ZalnoRel.MCheckInCameraTrigger to Lua through ToLua. Register declares the class with
 * UnityEngine.MonoBehaviour as its Lua base and binds each static callback below to a Lua name.
 * Each callback reads its arguments off the Lua stack, calls or reads the C# member, pushes any
 * result, and returns how many values it pushed. Exceptions are caught and turned into Lua errors
 * rather than crossing the native boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCheckInCameraTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCheckInCameraTrigger), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("InitLimit", new LuaCSFunction(InitLimit));
		L.RegFunction("FitLimit", new LuaCSFunction(FitLimit));
		// __eq compares through UnityEngine.Object, so Unity's own equality operator decides the
		// result rather than plain reference equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter makes PrefabLocation read-only from Lua; it is static, so
		// get_PrefabLocation reads nothing off the stack.
		L.RegVar("PrefabLocation", new LuaCSFunction(get_PrefabLocation), null);
		L.RegVar("triggerId", new LuaCSFunction(get_triggerId), new LuaCSFunction(set_triggerId));
		L.RegVar("image", new LuaCSFunction(get_image), new LuaCSFunction(set_image));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLimit(IntPtr L)
	{
		try
		{
			// Expects exactly three stack values: the trigger as self, then two numbers. Any other
			// count raises a Lua error before InitLimit is called.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MCheckInCameraTrigger obj = (ZalnoRel.MCheckInCameraTrigger)ToLua.CheckObject<ZalnoRel.MCheckInCameraTrigger>(L, 1);
			float progress;
			float limit;
			// Lua numbers arrive as double and are narrowed to float, so precision beyond float is
			// lost.
			progress = (float)LuaDLL.luaL_checknumber(L, 2);
			limit = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.InitLimit(progress, limit);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FitLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCheckInCameraTrigger obj = (ZalnoRel.MCheckInCameraTrigger)ToLua.CheckObject<ZalnoRel.MCheckInCameraTrigger>(L, 1);
			bool o = obj.FitLimit();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object, so a non-Unity operand throws
			// InvalidCastException, which the catch reports as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool result = obj == o;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrefabLocation(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.MCheckInCameraTrigger.PrefabLocation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerId(IntPtr L)
	{
		object obj = null;

		try
		{
			// obj is assigned before the cast so the catch handler can pass it, together with a
			// message naming triggerId, when self is nil or the wrong type.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCheckInCameraTrigger obj1 = (ZalnoRel.MCheckInCameraTrigger)obj;
			int ret = obj1.triggerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_image(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCheckInCameraTrigger obj1 = (ZalnoRel.MCheckInCameraTrigger)obj;
			ZalnoRel.MCsUICom ret = obj1.image;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCheckInCameraTrigger obj1 = (ZalnoRel.MCheckInCameraTrigger)obj;
			int v;
			// The int cast truncates toward zero. For example, 3.7 becomes 3 and -3.7 becomes -3.
			v = (int)LuaDLL.luaL_checknumber(L, 2);
			obj1.triggerId = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index triggerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_image(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCheckInCameraTrigger obj1 = (ZalnoRel.MCheckInCameraTrigger)obj;
			ZalnoRel.MCsUICom v;
			// Unlike self, the new value goes through CheckObject, so a value of the wrong type
			// raises a Lua error before the image field is assigned.
			v = (ZalnoRel.MCsUICom)ToLua.CheckObject<ZalnoRel.MCsUICom>(L, 2);
			obj1.image = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index image on a nil value");
		}
	}
}
