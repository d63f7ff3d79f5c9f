/*
 * Exposes the MSingleton-derived MResGoPool to Lua. Register takes two GameObject callbacks and an
 * optional int, and returns an int. CreateGo and ClearAdapter take an int, while DestroyGo,
 * HoldGoPool and UnholdGoPool take a GameObject. A second group (CreateObj, DestroyObj,
 * GetUnusedObjCountInPool, ClearObjPool) works on UnityEngine.Object values, two of them with a
 * boolean flag. ObjPoolCacheSize is a read-write int property. Every callback expects the pool
 * object at slot 1 and turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MResGoPoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MResGoPool), typeof(MoonCommonLib.MSingleton<ZalnoRel.MResGoPool>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		// The Lua name Register maps to _Register, a callback separate from this class's own
		// static Register that performs the binding.
		L.RegFunction("Register", _Register);
		L.RegFunction("CreateGo", CreateGo);
		L.RegFunction("DestroyGo", DestroyGo);
		L.RegFunction("ClearAdapter", ClearAdapter);
		L.RegFunction("IsInObjPool", IsInObjPool);
		L.RegFunction("CreateObj", CreateObj);
		L.RegFunction("DestroyObj", DestroyObj);
		L.RegFunction("GetUnusedObjCountInPool", GetUnusedObjCountInPool);
		L.RegFunction("HoldGoPool", HoldGoPool);
		L.RegFunction("UnholdGoPool", UnholdGoPool);
		L.RegFunction("RetireObjs", RetireObjs);
		L.RegFunction("ClearObjPool", ClearObjPool);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("New", _CreateZalnoRel_MResGoPool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ObjPoolCacheSize", get_ObjPoolCacheSize, set_ObjPoolCacheSize);
		L.EndClass();
	}

	/// <summary>
	/// Init returns its boolean to Lua, while Uninit below returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Register(IntPtr L)
	{
		try
		{
			// The count includes the pool at slot 1, so three means two callbacks and four adds
			// the int. For example, pool:Register(onA, onB) gives 3, and pool:Register(onA, onB,
			// 5) gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
				// CheckDelegate converts the Lua value at slot 2 into an Action<GameObject>
				// through ToLua's delegate support; slot 3 is handled the same way.
				System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
				System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 3);
				int o = obj.Register(arg0, arg1);
				// Register's int result goes back as a Lua integer, the single return value.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
				System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
				System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = obj.Register(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Any other count raises this error, for example a call with only one callback.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MResGoPool.Register");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateGo(IntPtr L)
	{
		try
		{
			// Exactly the pool and one number are required. The number is truncated to int, so 4.5
			// becomes 4.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.CreateGo(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyGo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			// CheckObject<GameObject> rejects other types, so passing a component instead of its
			// GameObject raises an error here.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.DestroyGo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAdapter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// ClearAdapter takes an int truncated from the Lua number, the same way CreateGo does,
			// and returns nothing.
			obj.ClearAdapter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInObjPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			// IsInObjPool takes a Transform, unlike the GameObject-based methods, so Lua must pass
			// go.transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			bool o = obj.IsInObjPool(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			// Slot 3 must be a real boolean, which is handed to CreateObj as its second argument.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			// The created UnityEngine.Object is pushed back as the one return value.
			UnityEngine.Object o = obj.CreateObj(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			// DestroyObj has the same three-slot shape as CreateObj: pool, object and boolean
			// flag.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.DestroyObj(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnusedObjCountInPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			int o = obj.GetUnusedObjCountInPool(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HoldGoPool(IntPtr L)
	{
		try
		{
			// HoldGoPool and UnholdGoPool take the same two slots, pool and GameObject, and
			// neither returns a value to Lua.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.HoldGoPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnholdGoPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.UnholdGoPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RetireObjs(IntPtr L)
	{
		try
		{
			// RetireObjs and ClearAll take only the pool, so any extra argument raises a count
			// error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			obj.RetireObjs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearObjPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			obj.ClearObjPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)ToLua.CheckObject<ZalnoRel.MResGoPool>(L, 1);
			obj.ClearAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MResGoPool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument constructor is bound.
			if (count == 0)
			{
				ZalnoRel.MResGoPool o = new ZalnoRel.MResGoPool();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MResGoPool.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjPoolCacheSize(IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike the methods above, the property callbacks read slot 1 with unchecked ToObject
			// and then cast it. A nil or wrong type fails inside the try and is reported with the
			// nil-index message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)o;
			int ret = obj.ObjPoolCacheSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjPoolCacheSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjPoolCacheSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MResGoPool obj = (ZalnoRel.MResGoPool)o;
			// The new size is truncated to int, so 10.8 is stored as 10. No range check happens
			// here, so zero or negative values pass straight to the property.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ObjPoolCacheSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjPoolCacheSize on a nil value");
		}
	}
}
