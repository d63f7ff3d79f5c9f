/*
 * Exposes the nested type ZalnoRel.MSceneTriggerHUD.MSceneObjRef to Lua: a no-argument
 * constructor, Reset, and read-write access to four fields. Each accessor takes self from stack
 * slot 1 through ToObject and a cast, and setters read the new value from slot 2. Exceptions,
 * including those from a nil self, are turned into Lua errors that name the member involved.
 */
using System;
using LuaInterface;
using TALNEVEX;
using ZalnoRel;
using System.Collections.Generic;
using PbLocal;
using UnityEngine;
using Object = UnityEngine.Object;


public class ZalnoRel_MSceneTriggerHUD_MSceneObjRefWrap 
{
	/// <summary>
	/// Unlike the outer class's properties, all four fields here have both a getter and a setter,
	/// so Lua can fill in a reference entirely on its own.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneTriggerHUD.MSceneObjRef), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("New", _CreateZalnoRel_MSceneTriggerHUD_MSceneObjRef);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("sceneObjId", get_sceneObjId, set_sceneObjId);
		L.RegVar("uiOffset", get_uiOffset, set_uiOffset);
		L.RegVar("sceneObj", get_sceneObj, set_sceneObj);
		L.RegVar("sceneObjTransList", get_sceneObjTransList, set_sceneObjTransList);
		L.EndClass();
	}

	/// <summary>
	/// Only a call with zero arguments builds an instance; any other count throws a Lua error
	/// naming this constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneTriggerHUD_MSceneObjRef(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = new ZalnoRel.MSceneTriggerHUD.MSceneObjRef();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneTriggerHUD.MSceneObjRef.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly self, calls Reset and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD.MSceneObjRef>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int id as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneObjId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			int ret = obj.sceneObjId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjId on a nil value");
		}
	}

	/// <summary>
	/// uiOffset is a float, widened to a Lua number when pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			float ret = obj.uiOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiOffset on a nil value");
		}
	}

	/// <summary>
	/// The GameObject and the Transform list are pushed with PushSealed rather than PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			UnityEngine.GameObject ret = obj.sceneObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneObjTransList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.sceneObjTransList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjTransList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneObjId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			// The Lua number is truncated toward zero by the int cast, so setting 3.7 stores 3 and
			// setting -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneObjId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uiOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			// Narrowing the Lua double to float can drop precision, so a value read back may
			// differ slightly from the one written.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.uiOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			// Slot 2 is checked against UnityEngine.GameObject before assignment; a value of the
			// wrong type raises a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.sceneObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneObjTransList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneTriggerHUD.MSceneObjRef obj = (ZalnoRel.MSceneTriggerHUD.MSceneObjRef)o;
			// The checked List is assigned directly, so the object and Lua code share the same
			// list instance.
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			obj.sceneObjTransList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjTransList on a nil value");
		}
	}
}
