/*
 * Binds ZalnoRel.MPointerEventData to Lua through ToLua, with PointerEventData declared as its Lua
 * base so inherited members resolve through the base class. The binding adds a constructor, a
 * string conversion and the read-write Tag property. Each callback reads its arguments from the
 * Lua stack, calls the C# member and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPointerEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MPointerEventData), typeof(UnityEngine.EventSystems.PointerEventData));
		L.RegFunction("New", _CreateZalnoRel_MPointerEventData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Tag", get_Tag, set_Tag);
		L.EndClass();
	}

	/// <summary>
	/// Lua "New" accepts exactly one argument, an EventSystem. Any other count raises a Lua error
	/// rather than falling back to a parameterless constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.EventSystems.EventSystem arg0 = (UnityEngine.EventSystems.EventSystem)ToLua.CheckObject<UnityEngine.EventSystems.EventSystem>(L, 1);
				ZalnoRel.MPointerEventData o = new ZalnoRel.MPointerEventData(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPointerEventData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tag(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil or wrong-typed value at slot 1 fails on the cast
			// or the Tag access and is caught below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPointerEventData obj = (ZalnoRel.MPointerEventData)o;
			string ret = obj.Tag;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Tag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPointerEventData obj = (ZalnoRel.MPointerEventData)o;
			// CheckString requires a string at slot 2, so a bad value raises an error before Tag
			// is changed.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Tag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tag on a nil value");
		}
	}
}
