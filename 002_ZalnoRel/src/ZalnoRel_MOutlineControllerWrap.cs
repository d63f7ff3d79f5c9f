/*
 * Exposes the outline controller type to Lua. Register opens a class table whose base is
 * System.Object, binds a constructor, one method, a __tostring hook and three boolean properties,
 * then closes the table. Each callback reads its arguments from the Lua stack by position, calls
 * the matching C# member and returns how many values it pushed back. A C# exception is caught and
 * turned into a Lua error, so it does not unwind through the native Lua call.
 */
using System;
using LuaInterface;

public class ZalnoRel_MOutlineControllerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations: every RegFunction and RegVar between
		// them lands in this class's table, so a new member has to be added before EndClass.
		L.BeginClass(typeof(ZalnoRel.MOutlineController), typeof(System.Object));
		L.RegFunction("AddRendererToOutlineBuffer", AddRendererToOutlineBuffer);
		L.RegFunction("New", _CreateZalnoRel_MOutlineController);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one field name, so Lua reads and writes
		// obj.Deprecated as if it were a plain field while each access runs one of the callbacks
		// below.
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.RegVar("IgnoreOutline", get_IgnoreOutline, set_IgnoreOutline);
		L.RegVar("ForceGeometryOutline", get_ForceGeometryOutline, set_ForceGeometryOutline);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so an ahead-of-time compiled
	/// runtime can hand it to Lua as a function pointer; every callback in these files carries it
	/// for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRendererToOutlineBuffer(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone, with the object counting as the
			// first slot: 2 gives the renderer-only call, 3 adds an int and 4 adds an int and a
			// string. Any other count falls through to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)ToLua.CheckObject<ZalnoRel.MOutlineController>(L, 1);
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				obj.AddRendererToOutlineBuffer(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)ToLua.CheckObject<ZalnoRel.MOutlineController>(L, 1);
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
				// 2.9 arrives as 2 and -1.5 arrives as -1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.AddRendererToOutlineBuffer(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)ToLua.CheckObject<ZalnoRel.MOutlineController>(L, 1);
				UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				obj.AddRendererToOutlineBuffer(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MOutlineController.AddRendererToOutlineBuffer");
		}
		catch (Exception e)
		{
			// Turning the exception into a Lua error keeps a C# failure, such as a wrong-typed
			// renderer rejected by CheckObject, inside the Lua error path.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MOutlineController(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form constructs. The new object is pushed onto the stack and
			// the 1 returned tells Lua that one result is waiting there.
			if (count == 0)
			{
				ZalnoRel.MOutlineController o = new ZalnoRel.MOutlineController();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MOutlineController.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from slot 1 (null
		// when Lua passed nil) to the error path, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil self casts to null and the property read throws,
			// while an object of another type throws at the cast; both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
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
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
			// luaL_checkboolean rejects a non-boolean second argument before the property is
			// touched, so a failed call leaves Deprecated unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IgnoreOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
			bool ret = obj.IgnoreOutline;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IgnoreOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IgnoreOutline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForceGeometryOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
			bool ret = obj.ForceGeometryOutline;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceGeometryOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ForceGeometryOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MOutlineController obj = (ZalnoRel.MOutlineController)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceGeometryOutline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceGeometryOutline on a nil value");
		}
	}
}
