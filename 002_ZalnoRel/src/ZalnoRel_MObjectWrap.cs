/*
 * Exposes the game object base class to Lua. Register binds its lifecycle, component, update and
 * event methods, then a long list of read-only properties. The method callbacks check the exact
 * argument count, take the receiver from slot 1, call the method and push at most one result.
 * DetachAllComponent is the one variadic method. The property getters share one shape: read the
 * receiver without a type check, read the property, push the value, and on failure raise a Lua
 * error that names the property.
 */
using System;
using LuaInterface;

public class ZalnoRel_MObjectWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is given as the parent, so no other registered class supplies inherited
		// members here.
		L.BeginClass(typeof(ZalnoRel.MObject), typeof(System.Object));
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnCreated", OnCreated);
		L.RegFunction("OnDestrory", OnDestrory);
		L.RegFunction("GetMComponentByUUID", GetMComponentByUUID);
		L.RegFunction("AttachComponent", AttachComponent);
		L.RegFunction("DetachComponent", DetachComponent);
		L.RegFunction("DetachAllComponent", DetachAllComponent);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("AddEventListener", AddEventListener);
		L.RegFunction("RemoveEventListener", RemoveEventListener);
		L.RegFunction("FireEvent", FireEvent);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("Destory", Destory);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every entry passes a null setter, so Lua can read these properties but cannot assign
		// them.
		L.RegVar("UID", get_UID, null);
		L.RegVar("Deprecated", get_Deprecated, null);
		L.RegVar("Destroying", get_Destroying, null);
		L.RegVar("EventDispatcher", get_EventDispatcher, null);
		L.RegVar("ToSceneObject", get_ToSceneObject, null);
		L.RegVar("ToEntity", get_ToEntity, null);
		L.RegVar("ToNpc", get_ToNpc, null);
		L.RegVar("ToRole", get_ToRole, null);
		L.RegVar("ToMonster", get_ToMonster, null);
		L.RegVar("ToMercenary", get_ToMercenary, null);
		L.RegVar("ToPubVehicle", get_ToPubVehicle, null);
		L.RegVar("ToSceneTriggerObject", get_ToSceneTriggerObject, null);
		L.RegVar("ToDrop", get_ToDrop, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.RegVar("entityType", get_entityType, null);
		L.RegVar("IsTrap", get_IsTrap, null);
		L.RegVar("IsPlayer", get_IsPlayer, null);
		L.RegVar("IsRole", get_IsRole, null);
		L.RegVar("IsEagle", get_IsEagle, null);
		L.RegVar("IsMonster", get_IsMonster, null);
		L.RegVar("IsMobMonster", get_IsMobMonster, null);
		L.RegVar("IsElite", get_IsElite, null);
		L.RegVar("IsBoss", get_IsBoss, null);
		L.RegVar("IsBullet", get_IsBullet, null);
		L.RegVar("IsNpc", get_IsNpc, null);
		L.RegVar("IsCollection", get_IsCollection, null);
		L.RegVar("IsDummy", get_IsDummy, null);
		L.RegVar("IsPet", get_IsPet, null);
		L.RegVar("IsPubVehicle", get_IsPubVehicle, null);
		L.RegVar("IsTriggerObject", get_IsTriggerObject, null);
		L.RegVar("IsDrop", get_IsDrop, null);
		L.RegVar("IsMirrorRole", get_IsMirrorRole, null);
		L.RegVar("IsMercenary", get_IsMercenary, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			// The receiver is the only argument, so a colon call with no extra arguments is
			// required.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds an MObject or a subclass of it.
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			obj.Recycle();
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			// Any managed exception from the call becomes a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// Init is the one lifecycle call here that returns a value; its boolean is pushed as
			// the only result.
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
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCreated(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			obj.OnCreated();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestrory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			obj.OnDestrory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMComponentByUUID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// The id arrives as a Lua number and is truncated to uint, so 12.5 becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MComponent o = obj.GetMComponentByUUID(arg0);
			// The component is pushed as the only result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttachComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// The second argument must already be an MComponent object on the Lua side.
			// CheckObject rejects tables and other types.
			ZalnoRel.MComponent arg0 = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 2);
			obj.AttachComponent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DetachComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// Detaching is by uint id, unlike attaching, which takes the component object itself.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.DetachComponent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DetachAllComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Every argument after the receiver is accepted as object. For
			// obj:DetachAllComponent(a, b) the count is 3, so two values are read starting at slot
			// 2. A bare call reads zero.
			if (count >= 1 && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
				// ToParamsObject packs those trailing slots into the object array passed as the
				// params argument.
				object[] arg0 = ToLua.ToParamsObject(L, 2, count - 1);
				obj.DetachAllComponent(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MObject.DetachAllComponent");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// The number is truncated to a float before being forwarded.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// Same shape as Update: one float argument and no result.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LateUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// The non-generic CheckObject takes the enum type, so slot 2 must hold an MEventType
			// value.
			ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			// CheckDelegate turns the Lua function in slot 3 into an MEventHandler delegate before
			// it is registered.
			ZalnoRel.MEventHandler arg1 = (ZalnoRel.MEventHandler)ToLua.CheckDelegate<ZalnoRel.MEventHandler>(L, 3);
			obj.AddEventListener(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			// The Lua function is converted into a delegate the same way as in AddEventListener,
			// then passed to the remove call.
			ZalnoRel.MEventHandler arg1 = (ZalnoRel.MEventHandler)ToLua.CheckDelegate<ZalnoRel.MEventHandler>(L, 3);
			obj.RemoveEventListener(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FireEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			ZalnoRel.MEventType arg0 = (ZalnoRel.MEventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MEventType));
			// Slot 3 must hold an object that implements IEventArg. CheckObject raises a Lua error
			// otherwise.
			ZalnoRel.IEventArg arg1 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 3);
			obj.FireEvent(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// Get and Release take only the receiver and return nothing to Lua.
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 1);
			// Destory has the same calling shape as Recycle: receiver only, no results.
			obj.Destory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UID(IntPtr L)
	{
		// o lives outside the try so the catch can report whether the receiver was nil.
		object o = null;

		try
		{
			// ToObject does no type check. A non-MObject throws at the cast, and a nil receiver
			// throws at the property read, which the catch below reports.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ulong ret = obj.UID;
			// A Lua number is a double and is exact only up to 2^53. The 64-bit id is therefore
			// pushed as tolua's uint64 value, so an id such as 2^60 + 1 keeps its low bit.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When the receiver is nil, the helper uses this nil-index message instead of the raw
			// exception text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// The boolean flag goes back to Lua as a native boolean.
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Destroying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.Destroying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Destroying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EventDispatcher(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// The dispatcher object is pushed through the generic path, so Lua gets a reference to
			// it, not a copy.
			ZalnoRel.MEventDispatcher ret = obj.EventDispatcher;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventDispatcher on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToSceneObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Each To... accessor's value is pushed as is through the generic path, and a null
			// result reaches Lua as nil.
			ZalnoRel.MSceneObject ret = obj.ToSceneObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToSceneObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToEntity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same pattern as ToSceneObject, typed as MEntity.
			ZalnoRel.MEntity ret = obj.ToEntity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToEntity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToNpc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ZalnoRel.MNpc ret = obj.ToNpc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToNpc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same conversion pattern, typed as MRole.
			ZalnoRel.MRole ret = obj.ToRole;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ZalnoRel.MMonster ret = obj.ToMonster;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToMonster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToMercenary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same conversion pattern, typed as MMercenary.
			ZalnoRel.MMercenary ret = obj.ToMercenary;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToMercenary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToPubVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ZalnoRel.MPubVehicle ret = obj.ToPubVehicle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToPubVehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToSceneTriggerObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ZalnoRel.MSceneTriggerObject ret = obj.ToSceneTriggerObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToSceneTriggerObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			ZalnoRel.MDrop ret = obj.ToDrop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ToDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Read and pushed the same way as the other boolean flags.
			bool ret = obj.IsLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_entityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// The nested enum is pushed through the generic path as its enum value.
			ZalnoRel.MObject.ObjectType ret = obj.entityType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTrap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// The type flags from here to the end of the file all read a bool property and push it
			// as a Lua boolean.
			bool ret = obj.IsTrap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTrap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsPlayer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsEagle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsEagle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEagle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same flag pattern. Each getter reads only its own property.
			bool ret = obj.IsMonster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMonster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMobMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsMobMonster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMobMonster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsElite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsElite;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsElite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBoss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsBoss;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBoss on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBullet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsBullet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBullet on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNpc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same flag pattern as the other Is... getters.
			bool ret = obj.IsNpc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNpc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCollection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsCollection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCollection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDummy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsDummy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDummy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsPet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPet on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPubVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same flag pattern; the error text names IsPubVehicle.
			bool ret = obj.IsPubVehicle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPubVehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTriggerObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsTriggerObject;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTriggerObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsDrop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMirrorRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			bool ret = obj.IsMirrorRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMirrorRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMercenary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MObject obj = (ZalnoRel.MObject)o;
			// Same flag pattern, ending the property list registered above.
			bool ret = obj.IsMercenary;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMercenary on a nil value");
		}
	}
}
