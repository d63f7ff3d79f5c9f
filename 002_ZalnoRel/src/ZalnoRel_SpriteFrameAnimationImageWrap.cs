/*
 * Exposes SpriteFrameAnimationImage to Lua through ToLua. Register declares the class as derived
 * from UnityEngine.UI.Image and binds its methods, equality, string conversion and three
 * properties to the static callbacks below. Each callback reads its receiver from Lua stack slot 1
 * and its arguments from the later slots, calls the C# member, pushes any result and returns how
 * many values it pushed. Exceptions thrown on the C# side are caught and handed to
 * toluaL_exception, so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_SpriteFrameAnimationImageWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass becomes a member of this Lua
		// class, with Image registered as its parent type.
		L.BeginClass(typeof(ZalnoRel.SpriteFrameAnimationImage), typeof(UnityEngine.UI.Image));
		L.RegFunction("SetAnimation", SetAnimation);
		L.RegFunction("StopAnimation", StopAnimation);
		L.RegFunction("SetImageAsync", SetImageAsync);
		L.RegFunction("SetImage", SetImage);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Size", get_Size, set_Size);
		L.RegVar("TailShort", get_TailShort, set_TailShort);
		L.RegVar("AddIndex", get_AddIndex, set_AddIndex);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimation(IntPtr L)
	{
		try
		{
			// Five slots are required because slot 1 holds the receiver and slots 2 to 5 hold the
			// four arguments. Any other count raises an error before the object is touched.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)ToLua.CheckObject<ZalnoRel.SpriteFrameAnimationImage>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The Lua number is cast to int, which truncates toward zero: 3.7 becomes 3 and -3.7
			// becomes -3.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetAnimation(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)ToLua.CheckObject<ZalnoRel.SpriteFrameAnimationImage>(L, 1);
			obj.StopAnimation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImageAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)ToLua.CheckObject<ZalnoRel.SpriteFrameAnimationImage>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			System.Action<ZalnoRel.SpriteFrameAnimationImage, object> arg3 = (System.Action<ZalnoRel.SpriteFrameAnimationImage, object>)ToLua.CheckDelegate<System.Action<ZalnoRel.SpriteFrameAnimationImage, object>>(L, 5);
			// ToVarObject accepts any Lua value here without a type check, so the sixth argument
			// reaches the C# method as a plain object.
			object arg4 = ToLua.ToVarObject(L, 6);
			obj.SetImageAsync(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImage(IntPtr L)
	{
		try
		{
			// SetImage has two C# overloads, chosen only by the number of stack values: 3 selects
			// the two-string form and 4 selects the form with a trailing boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)ToLua.CheckObject<ZalnoRel.SpriteFrameAnimationImage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.SetImage(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)ToLua.CheckObject<ZalnoRel.SpriteFrameAnimationImage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetImage(arg0, arg1, arg2);
				return 0;
			}
			// Any other count, such as 2 or 5, reaches this line and raises a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.SpriteFrameAnimationImage.SetImage");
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
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator, not plain reference equality.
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
	static int get_Size(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message for this property.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			float ret = obj.Size;
			// The float is widened exactly to double, so 0.1f reaches Lua as 0.100000001490116
			// rather than 0.1.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			// The Lua double is narrowed to float, so precision beyond single precision is dropped
			// before assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Size = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TailShort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			bool ret = obj.TailShort;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TailShort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TailShort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.TailShort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TailShort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AddIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			int ret = obj.AddIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AddIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.SpriteFrameAnimationImage obj = (ZalnoRel.SpriteFrameAnimationImage)o;
			// As in SetAnimation, the number is truncated toward zero before it is stored, so
			// setting 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddIndex on a nil value");
		}
	}
}
