/*
 * Registers ZalnoRel.MLuaUIGroup, a Unity MonoBehaviour, as a Lua class with one method, an
 * equality metamethod and four read-write properties. The property accessors take the receiver
 * from stack slot 1 and, in the setters, the new value from slot 2. They skip the argument-count
 * check the method callbacks use. The two array properties are pushed to Lua whole, and assigning
 * one from Lua replaces the whole array.
 */
using System;
using LuaInterface;

public class ZalnoRel_MLuaUIGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MLuaUIGroup), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ClearAllComponent", ClearAllComponent);
		// Lua's == on two userdata of this class lands in op_Equality, which compares them with
		// UnityEngine.Object's overloaded == rather than by userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("IsGenerateCodeInUpper", get_IsGenerateCodeInUpper, set_IsGenerateCodeInUpper);
		L.RegVar("ComRefs", get_ComRefs, set_ComRefs);
		L.RegVar("Groups", get_Groups, set_Groups);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The receiver must be an MLuaUIGroup userdata in slot 1, which a colon call
			// group:ClearAllComponent() supplies; that is why the count checked is 1.
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)ToLua.CheckObject<ZalnoRel.MLuaUIGroup>(L, 1);
			obj.ClearAllComponent();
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
			// Both operands are cast to UnityEngine.Object, so a non-Unity value on either side
			// throws InvalidCastException, which the catch turns into a Lua error.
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
	static int get_Name(IntPtr L)
	{
		// The receiver is kept outside the try so the catch block can pass it to the exception
		// helper together with the property-specific message, letting a nil receiver be reported
		// as an indexing error.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsGenerateCodeInUpper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			bool ret = obj.IsGenerateCodeInUpper;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGenerateCodeInUpper on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsGenerateCodeInUpper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsGenerateCodeInUpper = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGenerateCodeInUpper on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ComRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			ZalnoRel.MLuaUICom[] ret = obj.ComRefs;
			// The whole ComRefs array is pushed in one call, so Lua receives the array as a single
			// value rather than its elements as separate results.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ComRefs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ComRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			// CheckObjectArray builds a new MLuaUICom array from the Lua value in slot 2, and the
			// assignment swaps in that array rather than editing the existing one.
			ZalnoRel.MLuaUICom[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MLuaUICom>(L, 2);
			obj.ComRefs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ComRefs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Groups(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			ZalnoRel.MLuaUIGroup[] ret = obj.Groups;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Groups on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Groups(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIGroup obj = (ZalnoRel.MLuaUIGroup)o;
			ZalnoRel.MLuaUIGroup[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MLuaUIGroup>(L, 2);
			obj.Groups = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Groups on a nil value");
		}
	}
}
