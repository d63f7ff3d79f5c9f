/*
 * Exposes the MSingleton-derived post-effect manager to Lua. SetCameras, Init, Uninit and the
 * PostType property expect the manager object at stack slot 1, so Lua calls them with colon
 * syntax. IsEditorObserver and the seven *Instance getters are static and never read slot 1. The
 * *Instance getters are registered with a null setter, which leaves them read-only from Lua. Every
 * callback converts a thrown C# exception into a Lua error so it does not cross the native
 * boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPostEffectMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MPostEffectMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MPostEffectMgr>));
		L.RegFunction("SetCameras", SetCameras);
		L.RegFunction("IsEditorObserver", IsEditorObserver);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("New", _CreateZalnoRel_MPostEffectMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("PostType", get_PostType, set_PostType);
		L.RegVar("UberInstance", get_UberInstance, null);
		L.RegVar("ColorGradingInstance", get_ColorGradingInstance, null);
		L.RegVar("BloomInstance", get_BloomInstance, null);
		L.RegVar("GrabRTForBgInstance", get_GrabRTForBgInstance, null);
		L.RegVar("OutlineInstance", get_OutlineInstance, null);
		L.RegVar("GrabInstance", get_GrabInstance, null);
		L.RegVar("DepthMapShadowInstance", get_DepthMapShadowInstance, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua can call it in AOT builds such as
	/// IL2CPP. Every callback in these bindings carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameras(IntPtr L)
	{
		try
		{
			// Three slots are required: the manager itself plus two cameras. Any other count
			// raises a Lua error before any cast runs.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MPostEffectMgr obj = (ZalnoRel.MPostEffectMgr)ToLua.CheckObject<ZalnoRel.MPostEffectMgr>(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject<UnityEngine.Camera>(L, 2);
			UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject<UnityEngine.Camera>(L, 3);
			obj.SetCameras(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEditorObserver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua number is cast to int, so a fractional value is truncated toward zero; for
			// example, 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = ZalnoRel.MPostEffectMgr.IsEditorObserver(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostEffectMgr obj = (ZalnoRel.MPostEffectMgr)ToLua.CheckObject<ZalnoRel.MPostEffectMgr>(L, 1);
			// Init's boolean result is pushed back, so this callback returns one value to Lua.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostEffectMgr obj = (ZalnoRel.MPostEffectMgr)ToLua.CheckObject<ZalnoRel.MPostEffectMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPostEffectMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument constructor is bound, so New with any argument raises the
			// error below.
			if (count == 0)
			{
				ZalnoRel.MPostEffectMgr o = new ZalnoRel.MPostEffectMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPostEffectMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PostType(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is read without a type check. A nil or other value fails on the cast or the
			// property read, and the catch reports it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostEffectMgr obj = (ZalnoRel.MPostEffectMgr)o;
			MoonSerializable.MCommandPostType ret = obj.PostType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PostType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PostType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostEffectMgr obj = (ZalnoRel.MPostEffectMgr)o;
			// The value at slot 2 must convert to MCommandPostType through CheckObject, or the
			// call raises an error and PostType is left unchanged.
			MoonSerializable.MCommandPostType arg0 = (MoonSerializable.MCommandPostType)ToLua.CheckObject(L, 2, typeof(MoonSerializable.MCommandPostType));
			obj.PostType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PostType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UberInstance(IntPtr L)
	{
		try
		{
			// This reads a static member, so no instance argument is needed and the value can be
			// read as a class field from Lua.
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.UberInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ColorGradingInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.ColorGradingInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BloomInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.BloomInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GrabRTForBgInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.GrabRTForBgInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutlineInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.OutlineInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GrabInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.GrabInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DepthMapShadowInstance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.MPostEffectMgr.DepthMapShadowInstance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
