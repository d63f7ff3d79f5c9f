/*
 * Lets Lua create, inspect and dispose native textures. The constructor callback picks one of
 * three C# constructor overloads by argument count: a string alone, a string plus a bool, or a
 * string, a bool and a TextureFormat. The instance exposes its Texture2D, width, height and a
 * FromStreamingAssets flag as read-only properties. Dispose is a separate call that Lua must make
 * itself.
 */
using System;
using LuaInterface;

public class ZalnoRel_NativeTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.NativeTexture), typeof(System.Object));
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateZalnoRel_NativeTexture);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Tex", get_Tex, null);
		L.RegVar("Width", get_Width, null);
		L.RegVar("Height", get_Height, null);
		L.RegVar("FromStreamingAssets", get_FromStreamingAssets, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.NativeTexture obj = (ZalnoRel.NativeTexture)ToLua.CheckObject<ZalnoRel.NativeTexture>(L, 1);
			// Dispose takes only the receiver and pushes nothing back to Lua.
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_NativeTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument selects the string-only overload. Any count outside 1 to 3 reaches the
			// throw below, so New() with no arguments fails.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				ZalnoRel.NativeTexture o = new ZalnoRel.NativeTexture(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Slot 2 must be a boolean, or luaL_checkboolean raises a Lua error before any
				// constructor runs.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				ZalnoRel.NativeTexture o = new ZalnoRel.NativeTexture(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// CheckObject validates slot 3 against TextureFormat before the unboxing cast to
				// the enum.
				UnityEngine.TextureFormat arg2 = (UnityEngine.TextureFormat)ToLua.CheckObject(L, 3, typeof(UnityEngine.TextureFormat));
				ZalnoRel.NativeTexture o = new ZalnoRel.NativeTexture(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.NativeTexture.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.NativeTexture obj = (ZalnoRel.NativeTexture)o;
			UnityEngine.Texture2D ret = obj.Tex;
			// The Texture2D is pushed through ToLua's Push so Lua receives it as a Unity object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.NativeTexture obj = (ZalnoRel.NativeTexture)o;
			int ret = obj.Width;
			// Width and Height are both pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.NativeTexture obj = (ZalnoRel.NativeTexture)o;
			int ret = obj.Height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FromStreamingAssets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.NativeTexture obj = (ZalnoRel.NativeTexture)o;
			// The flag is pushed as a Lua boolean.
			bool ret = obj.FromStreamingAssets;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FromStreamingAssets on a nil value");
		}
	}
}
