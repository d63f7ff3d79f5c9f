/*
 * Binds MCachePoolParams, a ScriptableObject subclass, for Lua with a zero-argument constructor,
 * GetData, string conversion and an __eq metamethod. GetData leads from this object to the
 * MCachePoolParamData whose fields the data wrapper exposes.
 */
using System;
using LuaInterface;

public class MoonSerializable_MCachePoolParamsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonSerializable.MCachePoolParams), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateMoonSerializable_MCachePoolParams);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMoonSerializable_MCachePoolParams(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MoonSerializable.MCachePoolParams obj = new MoonSerializable.MCachePoolParams();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MoonSerializable.MCachePoolParams.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckArgsCount requires exactly one argument, the object itself. CheckObject
			// validates slot 1 as this type before GetData runs.
			MoonSerializable.MCachePoolParams obj = (MoonSerializable.MCachePoolParams)ToLua.CheckObject<MoonSerializable.MCachePoolParams>(L, 1);
			MoonSerializable.MCachePoolParamData o = obj.GetData();
			ToLua.PushObject(L, o);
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
			// Both operands are cast to UnityEngine.Object so Unity's overloaded == is used. That
			// operator treats a destroyed Unity object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
