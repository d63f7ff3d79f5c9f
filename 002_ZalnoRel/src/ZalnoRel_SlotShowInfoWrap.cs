/*
 * Exposes ZalnoRel.SlotShowInfo to Lua as a value with no base class. New builds a default
 * instance, and Count, ShowSwap, ShowAnim and slotTrans can each be read and written. New pushes
 * the instance with PushValue, and every setter ends with SetBack on slot 1. That way a field
 * assignment is written back to the Lua-held value rather than being lost on a local copy. Getters
 * and setters fetch the receiver unchecked and leave bad receivers to the catch, which reports the
 * field name.
 */
using System;
using LuaInterface;

public class ZalnoRel_SlotShowInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.SlotShowInfo), null);
		L.RegFunction("New", _CreateZalnoRel_SlotShowInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Count", get_Count, set_Count);
		L.RegVar("ShowSwap", get_ShowSwap, set_ShowSwap);
		L.RegVar("ShowAnim", get_ShowAnim, set_ShowAnim);
		L.RegVar("slotTrans", get_slotTrans, set_slotTrans);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_SlotShowInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-free form exists, so SlotShowInfo.New(3) raises the
			// invalid-arguments error below.
			if (count == 0)
			{
				ZalnoRel.SlotShowInfo obj = new ZalnoRel.SlotShowInfo();
				// PushValue is used rather than PushObject, which matches the SetBack calls in the
				// setters.
				ToLua.PushValue(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.SlotShowInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			int ret = obj.Count;
			// Count goes out through lua_pushinteger, so Lua receives an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			// The number is truncated to int, so 4.6 stores 4. Values beyond the int range are not
			// checked here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Count = arg0;
			// Without writing obj back to slot 1, the new Count would stay on the unboxed copy and
			// Lua would still read the old value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowSwap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			bool ret = obj.ShowSwap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowSwap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowSwap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			// luaL_checkboolean validates slot 2 as a boolean before the copy is changed and
			// written back.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowSwap = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowSwap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			bool ret = obj.ShowAnim;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowAnim = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowAnim on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			System.Collections.Generic.List<UnityEngine.RectTransform> ret = obj.slotTrans;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotTrans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotTrans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SlotShowInfo obj = (ZalnoRel.SlotShowInfo)o;
			// Replacing slotTrans assigns the list given in slot 2. Like the other setters, it
			// then stores the changed value back into slot 1.
			System.Collections.Generic.List<UnityEngine.RectTransform> arg0 = (System.Collections.Generic.List<UnityEngine.RectTransform>)ToLua.CheckObject<System.Collections.Generic.List<UnityEngine.RectTransform>>(L, 2);
			obj.slotTrans = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotTrans on a nil value");
		}
	}
}
