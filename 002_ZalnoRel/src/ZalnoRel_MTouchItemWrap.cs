/*
 * Exposes ZalnoRel.MTouchItem to Lua through ToLua. Register fills a Lua class table with a
 * zero-argument constructor, ConvertToFakeTouch, __tostring and eleven members; Fake, touch and
 * faketouch are writable and the rest are read-only. Each callback follows the Lua C function
 * convention: it reads its arguments from the stack of L, calls into the C# object, pushes any
 * result and returns how many values it pushed. Every callback catches all exceptions and hands
 * them to toluaL_exception, so a C# failure reaches the Lua caller as an ordinary Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTouchItemWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered until EndClass goes into this class table. Naming System.Object as
		// the base links it to the table registered for that type.
		L.BeginClass(typeof(ZalnoRel.MTouchItem), typeof(System.Object));
		L.RegFunction("ConvertToFakeTouch", ConvertToFakeTouch);
		L.RegFunction("New", _CreateZalnoRel_MTouchItem);
		// Binding __tostring to ToLua.op_ToString makes tostring(item) in Lua return the object's
		// C# ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Fake", get_Fake, set_Fake);
		L.RegVar("touch", get_touch, set_touch);
		L.RegVar("faketouch", get_faketouch, set_faketouch);
		// A null setter makes DeltaTime and every member below it read-only from Lua. Only the
		// three members above accept assignment.
		L.RegVar("DeltaTime", get_DeltaTime, null);
		L.RegVar("FingerId", get_FingerId, null);
		L.RegVar("Phase", get_Phase, null);
		L.RegVar("Position", get_Position, null);
		L.RegVar("RawPosition", get_RawPosition, null);
		L.RegVar("DeltaPosition", get_DeltaPosition, null);
		L.RegVar("TapCount", get_TapCount, null);
		L.RegVar("IsOutOfScreen", get_IsOutOfScreen, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method for AOT builds such as IL2CPP, where native Lua
	/// calls it through a function pointer. Exactly two stack values are accepted, the item and a
	/// TouchPhase, which item:ConvertToFakeTouch(phase) supplies.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertToFakeTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)ToLua.CheckObject<ZalnoRel.MTouchItem>(L, 1);
			// CheckObject verifies index 2 against the TouchPhase enum type and returns the value
			// boxed; the cast then unboxes it.
			UnityEngine.TouchPhase arg0 = (UnityEngine.TouchPhase)ToLua.CheckObject(L, 2, typeof(UnityEngine.TouchPhase));
			obj.ConvertToFakeTouch(arg0);
			// Returning 0 tells Lua this call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MTouchItem(IntPtr L)
	{
		try
		{
			// Any argument makes count nonzero and reaches the throw below. MTouchItem:New() with
			// a colon passes the class table as argument 1 and fails, while MTouchItem.New()
			// succeeds.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MTouchItem o = new ZalnoRel.MTouchItem();
				// PushObject wraps the new instance as userdata on the stack, and returning 1
				// hands that one value to Lua.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MTouchItem.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read the receiver into o before anything can fail, so the catch can pass o with the
	/// nil-index message to toluaL_exception when index 1 held nil or the wrong object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fake(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject reads index 1 without a type check, unlike CheckObject in
			// ConvertToFakeTouch. A receiver of the wrong type fails at the cast on the next line
			// with an InvalidCastException.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			bool ret = obj.Fake;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Fake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			// Index 2 must be a Lua boolean. luaL_checkboolean raises a type error for any other
			// value instead of applying Lua truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Fake = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fake on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			// Touch is a struct, so ret is a copy. Changing the pushed value in Lua does not alter
			// obj.touch until it is assigned back through set_touch.
			UnityEngine.Touch ret = obj.touch;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_touch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			// StackTraits<Touch>.Check converts index 2 to a Touch value and raises an error if
			// the value there cannot be converted.
			UnityEngine.Touch arg0 = StackTraits<UnityEngine.Touch>.Check(L, 2);
			obj.touch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_faketouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			ZalnoRel.MFakeTouch ret = obj.faketouch;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faketouch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_faketouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			ZalnoRel.MFakeTouch arg0 = StackTraits<ZalnoRel.MFakeTouch>.Check(L, 2);
			obj.faketouch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faketouch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeltaTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			float ret = obj.DeltaTime;
			// The float is widened to double for Lua, so a DeltaTime of 0.1f reads back as about
			// 0.100000001490116 rather than 0.1.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FingerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			int ret = obj.FingerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FingerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Phase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			UnityEngine.TouchPhase ret = obj.Phase;
			// Phase is pushed as a TouchPhase enum value, the same type ConvertToFakeTouch checks
			// for, so a value read here can be passed straight back to that method.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Phase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			UnityEngine.Vector2 ret = obj.Position;
			// Position, RawPosition and DeltaPosition all push a Vector2 through ToLua.Push, and
			// none of the three can be assigned from Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RawPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			UnityEngine.Vector2 ret = obj.RawPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RawPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeltaPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			UnityEngine.Vector2 ret = obj.DeltaPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeltaPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TapCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			int ret = obj.TapCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TapCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOutOfScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MTouchItem obj = (ZalnoRel.MTouchItem)o;
			bool ret = obj.IsOutOfScreen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOutOfScreen on a nil value");
		}
	}
}
