/*
 * Exposes ZalnoRel.MapObj, built from a MapObjType and a 64-bit id, to Lua. Register publishes a
 * constructor, Equals, GetHashCode, string conversion and read-only type and id fields. Each
 * callback reads its arguments from the Lua stack, runs the C# member and pushes the result. Any
 * exception is turned into a Lua error by toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MapObjWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MapObj), null, null);
		L.RegFunction("Equals", new LuaCSFunction(ZalnoRel_MapObjWrap.Equals));
		L.RegFunction("GetHashCode", new LuaCSFunction(ZalnoRel_MapObjWrap.GetHashCode));
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MapObjWrap._CreateZalnoRel_MapObj));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("type", new LuaCSFunction(ZalnoRel_MapObjWrap.get_type), null);
		L.RegVar("id", new LuaCSFunction(ZalnoRel_MapObjWrap.get_id), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MapObj(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two arguments build a MapObj from the enum in slot 1 and the uint64 in slot 2, and
			// no arguments yield a default MapObj. Any other count raises a Lua error.
			if (num == 2)
			{
				ZalnoRel.MapObjType type = (ZalnoRel.MapObjType)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MapObjType));
				ulong id = LuaDLL.tolua_checkuint64(L, 2);
				ZalnoRel.MapObj obj = new ZalnoRel.MapObj(type, id);
				ToLua.PushValue(L, obj);
				result = 1;
			}
			else if (num == 0)
			{
				ToLua.PushValue(L, default(ZalnoRel.MapObj));
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapObj.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The typed MapObj branch must come before the object branch, because any value passes
			// the object check. Reversing the order would send MapObj arguments through the boxed
			// object overload.
			if (num == 2 && TypeChecker.CheckTypes<ZalnoRel.MapObj>(L, 2))
			{
				ZalnoRel.MapObj mapObj = (ZalnoRel.MapObj)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MapObj));
				ZalnoRel.MapObj obj = StackTraits<ZalnoRel.MapObj>.To(L, 2);
				bool b = mapObj.Equals(obj);
				LuaDLL.lua_pushboolean(L, b);
				// SetBack stores the MapObj read from slot 1 back into that stack slot after the
				// call, and the boolean pushed above remains the single result.
				ToLua.SetBack(L, 1, mapObj);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				ZalnoRel.MapObj mapObj2 = (ZalnoRel.MapObj)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MapObj));
				object obj2 = ToLua.ToVarObject(L, 2);
				bool b2 = mapObj2.Equals(obj2);
				LuaDLL.lua_pushboolean(L, b2);
				ToLua.SetBack(L, 1, mapObj2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MapObj.Equals");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObj mapObj = (ZalnoRel.MapObj)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MapObj));
			int i = mapObj.GetHashCode();
			LuaDLL.lua_pushinteger(L, i);
			ToLua.SetBack(L, 1, mapObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MapObj mapObj = (ZalnoRel.MapObj)obj;
			ZalnoRel.MapObjType type = mapObj.type;
			ToLua.Push(L, type);
			result = 1;
		}
		catch (Exception e)
		{
			// If slot 1 is nil or not a MapObj, the cast or field read throws, and the error is
			// reported with this nil-index message, using obj as context.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MapObj mapObj = (ZalnoRel.MapObj)obj;
			ulong id = mapObj.id;
			// tolua_pushuint64 keeps all 64 bits of id, which a Lua double cannot hold exactly
			// above 2^53.
			LuaDLL.tolua_pushuint64(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
}
