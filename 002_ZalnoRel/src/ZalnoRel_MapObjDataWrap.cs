/*
 * Exposes the MapObjData class to Lua scripts through LuaInterface, so scripts can create
 * instances, call Init, and read or write fourteen of its fields as if they were Lua properties.
 * Register runs once per Lua state and binds each Lua-visible name to one of the static callbacks
 * below. Every callback takes the raw Lua state pointer. It finds the target instance in stack
 * slot 1 and any new value in slot 2, then returns how many values it pushed back to Lua. Any C#
 * exception is caught and turned into a Lua error by toluaL_exception, so failures surface in the
 * calling script.
 */
using System;
using LuaInterface;
using UnityEngine;
using ZalnoRel;

public class ZalnoRel_MapObjDataWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass. Each RegVar pairs a getter
	/// with a setter under the Lua field name, so reading obj.size calls get_size and assigning it
	/// calls set_size.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing object as the base type means Lua sees no inherited members beyond what is
		// registered here.
		L.BeginClass(typeof(ZalnoRel.MapObjData), typeof(object));
		L.RegFunction("Init", Init);
		L.RegFunction("New", _CreateZalnoRel_MapObjData);
		// Reuses the library's generic ToString bridge, so tostring(obj) in Lua yields the C#
		// ToString text of the instance.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("rotation", get_rotation, set_rotation);
		L.RegVar("txtPos", get_txtPos, set_txtPos);
		L.RegVar("spPos", get_spPos, set_spPos);
		L.RegVar("txt", get_txt, set_txt);
		L.RegVar("spName", get_spName, set_spName);
		L.RegVar("size", get_size, set_size);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("clickEvent", get_clickEvent, set_clickEvent);
		L.RegVar("active", get_active, set_active);
		L.RegVar("activeSmall", get_activeSmall, set_activeSmall);
		L.RegVar("activeBig", get_activeBig, set_activeBig);
		L.RegVar("removeOnCloseBigMap", get_removeOnCloseBigMap, set_removeOnCloseBigMap);
		L.RegVar("effectObj", get_effectObj, set_effectObj);
		L.RegVar("dynamicObj", get_dynamicObj, set_dynamicObj);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MapObjData(IntPtr L)
	{
		try
		{
			// Only a call with no arguments is accepted. MapObjData.New() gives count 0 and pushes
			// one new instance, while MapObjData.New(5) gives count 1 and raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MapObjData obj = new ZalnoRel.MapObjData();
				// PushObject hands Lua a reference to the new instance, so later field writes from
				// Lua change this same object.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error; its int result is returned only to satisfy the
				// callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapObjData.New");
			}
		}
		catch(Exception e)
		{
			// Converting the exception here keeps a C# exception from propagating through the
			// native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the instance itself, as in obj:Init(). CheckObject
			// raises a Lua error if slot 1 is not a MapObjData.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 1);
			obj.Init();
			// Init returns nothing to Lua, so zero values are reported.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rotation(IntPtr L)
	{
		// o is declared before the try block so the catch can pass whatever was read from slot 1,
		// together with the nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does not check the type. A nil or wrong-typed value in slot 1 makes the
			// cast or the field read below throw, and the catch turns that into a Lua error.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Quaternion ret = obj.rotation;
			// ret is a copy of the struct field, so changing the pushed value in Lua does not
			// alter obj until it is written back through set_rotation.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_txtPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector2 ret = obj.txtPos;
			// Vector2 is a struct, so the same copy rule as rotation applies. Scripts must assign
			// the whole vector back to change txtPos.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index txtPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector2 ret = obj.spPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode ret = obj.txt;
			// The list node is a reference type pushed with PushObject, so Lua holds the same node
			// that obj refers to.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index txt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			string ret = obj.spName;
			// Strings are pushed as a native Lua string value rather than as a wrapped object.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector2 ret = obj.size;
			// size is copied out like the other vector fields; reassign it through set_size to
			// make a change stick.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector3 ret = obj.scale;
			// scale is a Vector3 where the positions and size are Vector2, so a script must write
			// back a three-component vector.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clickEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			ZalnoRel.MUIListenerBase.UIEventDelegate ret = obj.clickEvent;
			// The delegate currently stored in clickEvent is pushed as is; Lua receives whatever
			// handler the field holds.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			bool ret = obj.active;
			// The four flag getters push a plain Lua boolean, and the setters below read one back
			// with luaL_checkboolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeSmall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			bool ret = obj.activeSmall;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeSmall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeBig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			bool ret = obj.activeBig;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeBig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_removeOnCloseBigMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			bool ret = obj.removeOnCloseBigMap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index removeOnCloseBigMap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			ZalnoRel.MapEffectObj ret = obj.effectObj;
			// effectObj is pushed by reference, so Lua scripts act on the same MapEffectObj
			// instance that obj holds.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dynamicObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			ZalnoRel.MapDynamicEffectObj ret = obj.dynamicObj;
			// dynamicObj follows the same pattern as effectObj, handing Lua the shared
			// MapDynamicEffectObj reference.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// A Lua assignment such as obj.rotation = q reaches this callback with obj in slot 1
			// and q in slot 2.
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.rotation = arg0;
			// Setters push nothing back, so they return zero.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_txtPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// txtPos, spPos and size all use ToVector2 on slot 2, so each write replaces the whole
			// vector.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.txtPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index txtPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.spPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// CheckObject raises a Lua error if slot 2 is not a list node of this exact generic
			// type, and the assignment is then skipped.
			ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode arg0 = (ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode)ToLua.CheckObject<ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode>(L, 2);
			obj.txt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index txt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// CheckString raises a Lua error when slot 2 is not a string, so spName is left
			// unchanged in that case.
			string arg0 = ToLua.CheckString(L, 2);
			obj.spName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// Unlike the Vector2 setters, scale is read with ToVector3 from slot 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clickEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// The assignment uses = rather than +=, so setting clickEvent from Lua replaces any
			// handler already attached instead of adding to it.
			ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = (ZalnoRel.MUIListenerBase.UIEventDelegate)ToLua.CheckDelegate<ZalnoRel.MUIListenerBase.UIEventDelegate>(L, 2);
			obj.clickEvent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// luaL_checkboolean raises a Lua error for a non-boolean argument, so the active flag
			// is written only when slot 2 is a valid boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeSmall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// activeSmall is set independently of active and activeBig; this setter writes only
			// its own field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.activeSmall = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeSmall on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeBig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.activeBig = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeBig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_removeOnCloseBigMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// removeOnCloseBigMap uses the same boolean check as the other flags before it is
			// stored.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.removeOnCloseBigMap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index removeOnCloseBigMap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// CheckObject rejects values of other types with a Lua error before effectObj is
			// replaced.
			ZalnoRel.MapEffectObj arg0 = (ZalnoRel.MapEffectObj)ToLua.CheckObject<ZalnoRel.MapEffectObj>(L, 2);
			obj.effectObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dynamicObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MapObjData obj = (ZalnoRel.MapObjData)o;
			// The same check applies to dynamicObj: only a MapDynamicEffectObj from slot 2 is
			// stored.
			ZalnoRel.MapDynamicEffectObj arg0 = (ZalnoRel.MapDynamicEffectObj)ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 2);
			obj.dynamicObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dynamicObj on a nil value");
		}
	}
}
