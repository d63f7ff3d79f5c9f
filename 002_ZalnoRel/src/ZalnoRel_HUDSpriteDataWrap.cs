/*
 * Exposes ZalnoRel.HUDSpriteData to Lua through ToLua. Register binds a static Get and Release
 * pair, a zero-argument constructor and five read-write fields, and each one is backed by one
 * static callback below. Every callback reads its inputs from the Lua stack, forwards them to the
 * C# type or instance, and returns how many values it pushed. Any C# exception is caught and
 * turned into a Lua error by toluaL_exception, so it never crosses the native boundary. The
 * RegFunction and RegVar calls only attach to this type because they sit between BeginClass and
 * EndClass.
 */
using System;
using LuaInterface;

public class ZalnoRel_HUDSpriteDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.HUDSpriteData), typeof(System.Object));
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.RegFunction("New", _CreateZalnoRel_HUDSpriteData);
		// Lets Lua's tostring() show the object's C# ToString result.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: reading data.spriteName in Lua runs
		// get_spriteName, and assigning to it runs set_spriteName.
		L.RegVar("spriteName", get_spriteName, set_spriteName);
		L.RegVar("position", get_position, set_position);
		L.RegVar("offsetX", get_offsetX, set_offsetX);
		L.RegVar("offsetY", get_offsetY, set_offsetY);
		L.RegVar("size", get_size, set_size);
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls this static method through a function pointer, and AOT builds such as
	/// IL2CPP need this attribute to allow that.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get is static, so Lua must call it with a dot. HUDSpriteData:Get() would pass the
			// class table as an argument and fail this zero-argument check.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.HUDSpriteData o = ZalnoRel.HUDSpriteData.Get();
			ToLua.Push(L, o);
			// Returning 1 tells Lua that one result was pushed.
			return 1;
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
			// Release is also static and takes the instance as its only argument. CheckObject
			// raises a Lua type error if slot 1 is not a HUDSpriteData.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDSpriteData arg0 = (ZalnoRel.HUDSpriteData)ToLua.CheckObject<ZalnoRel.HUDSpriteData>(L, 1);
			ZalnoRel.HUDSpriteData.Release(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_HUDSpriteData(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of arguments passed. Only the empty call
			// HUDSpriteData.New() is accepted, and any other count falls through to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.HUDSpriteData o = new ZalnoRel.HUDSpriteData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDSpriteData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		// o lives outside the try so the catch can pass it to toluaL_exception, which then reports
		// a nil receiver with the message below instead of a bare null reference.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of the wrong type fails at the cast, a nil
			// one fails at the field read, and both end in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			MoonSerializable.HUDMesh.ESpriteName ret = obj.spriteName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			// The enum is read with the untyped CheckObject overload and then unboxed by the cast.
			MoonSerializable.HUDMesh.ESpriteName arg0 = (MoonSerializable.HUDMesh.ESpriteName)ToLua.CheckObject(L, 2, typeof(MoonSerializable.HUDMesh.ESpriteName));
			obj.spriteName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			// Vector3 is a struct, so Lua receives a value. Changing data.position.x in Lua does
			// not touch the C# field until a whole vector is assigned back.
			UnityEngine.Vector3 ret = obj.position;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			// ToVector3 reads the vector in slot 2 into a struct, and that struct is copied into
			// the field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			float ret = obj.offsetX;
			// The float widens to double for Lua without any loss.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			// Lua numbers are doubles, so the cast to float rounds. Assigning 0.1 and reading it
			// back gives about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			float ret = obj.offsetY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			// Like position, size reaches Lua as a copy, so only assigning a whole Vector2 changes
			// the field.
			UnityEngine.Vector2 ret = obj.size;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDSpriteData obj = (ZalnoRel.HUDSpriteData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}
}
