/*
 * Lets Lua scripts create MCachePoolParamData objects and read or write five of their fields.
 * Register declares the class with System.Object as its base. It then binds a constructor, string
 * conversion, and one getter/setter pair per field. Every accessor takes the target object from
 * Lua stack slot 1, and setters take the new value from slot 2. Exceptions inside a callback are
 * caught and turned into Lua errors, so they do not propagate out of the callback.
 */
using System;
using LuaInterface;

public class MoonSerializable_MCachePoolParamDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonSerializable.MCachePoolParamData), typeof(System.Object));
		L.RegFunction("New", _CreateMoonSerializable_MCachePoolParamData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("memorySize", get_memorySize, set_memorySize);
		L.RegVar("isStaticBatch", get_isStaticBatch, set_isStaticBatch);
		L.RegVar("preloadCommonAvaterNum", get_preloadCommonAvaterNum, set_preloadCommonAvaterNum);
		L.RegVar("preloadMonsterNum", get_preloadMonsterNum, set_preloadMonsterNum);
		L.RegVar("preloadNPCNum", get_preloadNPCNum, set_preloadNPCNum);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoonSerializable_MCachePoolParamData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MoonSerializable.MCachePoolParamData obj = new MoonSerializable.MCachePoolParamData();
				// The new instance goes onto the stack through PushObject as the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoonSerializable.MCachePoolParamData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memorySize(IntPtr L)
	{
		// o is declared before the try so the catch can pass the value read from slot 1, possibly
		// null, to the exception helper along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, the cast throws InvalidCastException. If
			// it holds nil, reading the field throws NullReferenceException. Both end up in the
			// catch below.
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int ret = obj.memorySize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memorySize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isStaticBatch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			bool ret = obj.isStaticBatch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStaticBatch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadCommonAvaterNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int ret = obj.preloadCommonAvaterNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadCommonAvaterNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadMonsterNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int ret = obj.preloadMonsterNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadMonsterNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preloadNPCNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int ret = obj.preloadNPCNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadNPCNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memorySize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// truncated, so 2.8 stores 2 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.memorySize = arg0;
			// Returns 0 because a setter leaves no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memorySize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isStaticBatch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isStaticBatch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isStaticBatch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadCommonAvaterNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			// The value is truncated the same way as in memorySize. No lower or upper bound is
			// applied, so a negative count is stored as given.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadCommonAvaterNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadCommonAvaterNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadMonsterNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadMonsterNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadMonsterNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preloadNPCNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonSerializable.MCachePoolParamData obj = (MoonSerializable.MCachePoolParamData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preloadNPCNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preloadNPCNum on a nil value");
		}
	}
}
