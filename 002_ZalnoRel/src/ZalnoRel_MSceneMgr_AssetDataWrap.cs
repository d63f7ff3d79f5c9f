/*
 * Binds the scene asset container type to a ToLua LuaState so Lua scripts can create instances,
 * call Clear, and read or replace its seven collection fields. Register runs first and maps each
 * Lua name to a static callback. After that, Lua calls the callbacks directly: each one reads its
 * arguments from the Lua stack, touches the C# object and returns how many values it pushed. No
 * state is kept between calls, because every callback fetches the instance from stack slot 1
 * again. Exceptions inside any callback are caught and handed to toluaL_exception, and its return
 * value becomes the callback's result.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.Collections.Generic;
/// <summary>
/// Exposes ZalnoRel.MSceneMgr.AssetData to Lua. Every member takes the instance as stack slot 1
/// and, for setters, the new value as slot 2.
/// </summary>
public class ZalnoRel_MSceneMgr_AssetDataWrap
{
	/// <summary>
	/// BeginClass opens a class table for the type with System.Object as its base, and each
	/// RegFunction and RegVar call up to EndClass lands in that table, so any new member has to be
	/// registered before EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneMgr.AssetData), typeof(System.Object));
		L.RegFunction("Clear", Clear);
		L.RegFunction("New", _CreateZalnoRel_MSceneMgr_AssetData);
		// Uses ToLua's shared op_ToString helper rather than a type-specific one, so tostring on
		// an instance goes through the generic path.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under the Lua field name, so obj.monsterList in
		// Lua routes reads to get_monsterList and assignments to set_monsterList.
		L.RegVar("monsterList", get_monsterList, set_monsterList);
		L.RegVar("npcList", get_npcList, set_npcList);
		L.RegVar("wallDict", get_wallDict, set_wallDict);
		L.RegVar("scriptableObjectAssetPaths", get_scriptableObjectAssetPaths, set_scriptableObjectAssetPaths);
		L.RegVar("triggerGroupDict", get_triggerGroupDict, set_triggerGroupDict);
		L.RegVar("triggerObjectDict", get_triggerObjectDict, set_triggerObjectDict);
		L.RegVar("clientObjectList", get_clientObjectList, set_clientObjectList);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native code calls back into, which
	/// ahead-of-time compiled builds need for delegates handed to Lua; every callback in these
	/// wrappers carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneMgr_AssetData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only the zero-argument form is accepted, so
			// New() succeeds while New(x) falls through to the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MSceneMgr.AssetData obj = new ZalnoRel.MSceneMgr.AssetData();
				// Returning 1 tells Lua that one result, the new instance, is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneMgr.AssetData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) requires exactly one argument, the instance itself, so
			// obj:Clear() works and obj:Clear(x) raises an error before Clear runs.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the field callbacks, which use ToObject and a plain cast, this call checks
			// through CheckObject<T> that slot 1 holds this type.
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)ToLua.CheckObject<ZalnoRel.MSceneMgr.AssetData>(L, 1);
			obj.Clear();
			// Returns 0 because Clear pushes no results back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_monsterList(IntPtr L)
	{
		// o is declared before the try so the catch can still pass whatever came out of slot 1,
		// null when Lua indexed a nil value, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check here: a wrong type in slot 1 makes the cast throw
			// InvalidCastException, and a null object makes the field read throw
			// NullReferenceException, and both end in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity> ret = obj.monsterList;
			// Exactly one value, the collection read from the field, is pushed, hence the return
			// of 1.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity> ret = obj.npcList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wallDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			// The map is keyed by Int32 and goes out through the same PushSealed path as the list
			// fields.
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneWallData> ret = obj.wallDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wallDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scriptableObjectAssetPaths(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<System.String> ret = obj.scriptableObjectAssetPaths;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scriptableObjectAssetPaths on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerGroupDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			// The values here are MCSceneTriggerGroupData, a different element type from
			// triggerObjectDict's values.
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MCSceneTriggerGroupData> ret = obj.triggerGroupDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerGroupDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_triggerObjectDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneTriggerObjectData> ret = obj.triggerObjectDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerObjectDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clientObjectList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			// This field holds the same element type as triggerObjectDict's values, but in a List
			// rather than an Int32-keyed Dictionary.
			System.Collections.Generic.List<PbLocal.MSceneTriggerObjectData> ret = obj.clientObjectList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clientObjectList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_monsterList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			// CheckObject with an explicit Type validates slot 2 against the exact generic list
			// type before the cast, and the assignment replaces the whole field reference rather
			// than merging any contents.
			System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity> arg0 = (System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity>));
			obj.monsterList = arg0;
			// Setters push nothing back, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			// The catch reuses the same nil-index message text as the getter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity> arg0 = (System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MSceneMgr.AssetEntity>));
			obj.npcList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wallDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			// Slot 2 must pass CheckObject as Dictionary<Int32, MSceneWallData>, and the key and
			// value types have to match exactly.
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneWallData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneWallData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneWallData>));
			obj.wallDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wallDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scriptableObjectAssetPaths(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			obj.scriptableObjectAssetPaths = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scriptableObjectAssetPaths on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerGroupDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MCSceneTriggerGroupData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,PbLocal.MCSceneTriggerGroupData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,PbLocal.MCSceneTriggerGroupData>));
			obj.triggerGroupDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerGroupDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_triggerObjectDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneTriggerObjectData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneTriggerObjectData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,PbLocal.MSceneTriggerObjectData>));
			obj.triggerObjectDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerObjectDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clientObjectList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneMgr.AssetData obj = (ZalnoRel.MSceneMgr.AssetData)o;
			System.Collections.Generic.List<PbLocal.MSceneTriggerObjectData> arg0 = (System.Collections.Generic.List<PbLocal.MSceneTriggerObjectData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PbLocal.MSceneTriggerObjectData>));
			// The new list replaces the field outright, and the previous list is no longer
			// referenced by this object.
			obj.clientObjectList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clientObjectList on a nil value");
		}
	}
}
