/*
 * Exposes the ZalnoRel.UIWrapContent component to Lua. It binds TestScroll, InitContent,
 * SetContentCount and ForceUpdate, plus __eq. Six properties cover a per-item callback, a template
 * GameObject, two Vector2 values, a FixedDirection enum and an integer FixedCount. Each property
 * uses the conversion that matches its type: delegates use CheckDelegate, the template uses
 * CheckObject, and vectors use ToVector2. The enum uses the non-generic CheckObject with an
 * unboxing cast, and integers use luaL_checknumber truncated to int. The wrapper calls straight
 * through, so the component sees InitContent, SetContentCount and ForceUpdate in the order Lua
 * calls them.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIWrapContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UIWrapContent), typeof(UnityEngine.MonoBehaviour));
		// Each RegFunction name is the key Lua uses. For example, wrap:SetContentCount(20) reaches
		// the SetContentCount callback with the component at index 1 and 20 at index 2.
		L.RegFunction("TestScroll", TestScroll);
		L.RegFunction("InitContent", InitContent);
		L.RegFunction("SetContentCount", SetContentCount);
		L.RegFunction("ForceUpdate", ForceUpdate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("updateOneItem", get_updateOneItem, set_updateOneItem);
		L.RegVar("Tpl", get_Tpl, set_Tpl);
		L.RegVar("itemSize", get_itemSize, set_itemSize);
		L.RegVar("itemOffset", get_itemOffset, set_itemOffset);
		L.RegVar("fixedDirection", get_fixedDirection, set_fixedDirection);
		L.RegVar("FixedCount", get_FixedCount, set_FixedCount);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)ToLua.CheckObject<ZalnoRel.UIWrapContent>(L, 1);
			obj.TestScroll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)ToLua.CheckObject<ZalnoRel.UIWrapContent>(L, 1);
			obj.InitContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContentCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)ToLua.CheckObject<ZalnoRel.UIWrapContent>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero: 10.9 becomes
			// 10 and -0.5 becomes 0. A number outside the int range gives an unspecified value in
			// C#'s default unchecked context.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetContentCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)ToLua.CheckObject<ZalnoRel.UIWrapContent>(L, 1);
			obj.ForceUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison is made between the underlying Unity objects, not between the Lua
			// userdata wrapping them.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateOneItem(IntPtr L)
	{
		object o = null;

		try
		{
			// Property accessors read the receiver with ToObject and cast it. A nil receiver fails
			// with a NullReferenceException on the field access, which the catch converts into a
			// Lua error.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			ZalnoRel.UIWrapContent.UpdateOneItem ret = obj.updateOneItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateOneItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateOneItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			// CheckDelegate wraps the Lua function as an UpdateOneItem delegate. The field holds
			// only this handler and replaces whatever was assigned before.
			ZalnoRel.UIWrapContent.UpdateOneItem arg0 = (ZalnoRel.UIWrapContent.UpdateOneItem)ToLua.CheckDelegate<ZalnoRel.UIWrapContent.UpdateOneItem>(L, 2);
			obj.updateOneItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateOneItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tpl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			UnityEngine.GameObject ret = obj.Tpl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tpl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Tpl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			// The template must be a GameObject. Any other type at index 2 raises a Lua error, and
			// Tpl keeps its previous value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.Tpl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tpl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			UnityEngine.Vector2 ret = obj.itemSize;
			// Vector2 is a struct, so Lua receives a copy. Changing its x or y in Lua does not
			// alter itemSize until the vector is assigned back through the setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			// The vector is read with ToLua.ToVector2 and stored by value. Later changes to the
			// Lua-side vector take effect only after another assignment.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.itemSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			UnityEngine.Vector2 ret = obj.itemOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.itemOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fixedDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			ZalnoRel.UIWrapContent.FixedDirection ret = obj.fixedDirection;
			// The enum value is handed to ToLua.Push as its own type, not as an int.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fixedDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fixedDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			// The non-generic CheckObject returns the enum boxed as object, and the explicit cast
			// unboxes it. A value of another type is rejected before the cast.
			ZalnoRel.UIWrapContent.FixedDirection arg0 = (ZalnoRel.UIWrapContent.FixedDirection)ToLua.CheckObject(L, 2, typeof(ZalnoRel.UIWrapContent.FixedDirection));
			obj.fixedDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fixedDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FixedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			int ret = obj.FixedCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FixedCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FixedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIWrapContent obj = (ZalnoRel.UIWrapContent)o;
			// As in SetContentCount, the number is truncated to int. For example, 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FixedCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FixedCount on a nil value");
		}
	}
}
