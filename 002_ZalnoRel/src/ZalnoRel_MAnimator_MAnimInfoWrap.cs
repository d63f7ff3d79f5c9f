/*
 * Exposes the C# type ZalnoRel.MAnimator.MAnimInfo to Lua scripts through tolua. Register declares
 * the class on a LuaState and binds its methods, a constructor named New, string conversion and
 * properties. Each callback reads its arguments from the Lua stack, with the instance at index 1,
 * and calls the C# member. It then pushes any result and returns how many values it pushed.
 * Exceptions are turned into Lua errors by toluaL_exception so that they never unwind into native
 * code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAnimator_MAnimInfoWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar entry must sit between BeginClass and EndClass, which
		// closes the class table.
		L.BeginClass(typeof(ZalnoRel.MAnimator.MAnimInfo), typeof(System.Object), null);
		L.RegFunction("Destory", Destory);
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		// Lua code creates instances with MAnimInfo.New(), which maps to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateZalnoRel_MAnimator_MAnimInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes StateKey read-only from Lua; only NormalizedTime below gets a
		// setter.
		L.RegVar("StateKey", get_StateKey, null);
		L.RegVar("Clip", get_Clip, null);
		L.RegVar("ClipPath", get_ClipPath, null);
		L.RegVar("Length", get_Length, null);
		L.RegVar("IsLooping", get_IsLooping, null);
		L.RegVar("IsClipReady", get_IsClipReady, null);
		L.RegVar("NormalizedTime", get_NormalizedTime, set_NormalizedTime);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback so it can be handed to Lua under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MAnimator_MAnimInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; for example, New(1) gives a count of 1 and
			// reaches luaL_throw.
			if (count == 0)
			{
				ZalnoRel.MAnimator.MAnimInfo obj = new ZalnoRel.MAnimator.MAnimInfo();
				ToLua.PushObject(L, obj);
				// One value, the new object, was pushed, so the result count is 1.
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAnimator.MAnimInfo.New");
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error for the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Destory(IntPtr L)
	{
		try
		{
			// The single argument is the instance, which the obj:Destory() call syntax supplies;
			// CheckObject raises a Lua error if it is not an MAnimInfo.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)ToLua.CheckObject<ZalnoRel.MAnimator.MAnimInfo>(L, 1);
			obj.Destory();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)ToLua.CheckObject<ZalnoRel.MAnimator.MAnimInfo>(L, 1);
			obj.Get();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)ToLua.CheckObject<ZalnoRel.MAnimator.MAnimInfo>(L, 1);
			obj.Release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StateKey(IntPtr L)
	{
		// The variable is declared outside the try block so the catch block can see whether the
		// instance was nil.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil self leaves obj null; the property access then
			// throws, and the catch block reports it with the nil-value message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			string ret = obj.StateKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Clip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			UnityEngine.AnimationClip ret = obj.Clip;
			// The AnimationClip is pushed as a userdata object, or as nil when Clip is null.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Clip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ClipPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			string ret = obj.ClipPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClipPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Length(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			float ret = obj.Length;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Length on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsLooping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			bool ret = obj.IsLooping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLooping on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsClipReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			bool ret = obj.IsClipReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsClipReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_NormalizedTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			float ret = obj.NormalizedTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalizedTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_NormalizedTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAnimator.MAnimInfo obj = (ZalnoRel.MAnimator.MAnimInfo)o;
			// A non-number in argument 2 raises a Lua error, and narrowing the Lua double to float
			// can round the value; for example, 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.NormalizedTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalizedTime on a nil value");
		}
	}
}
