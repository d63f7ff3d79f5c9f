/*
 * Binds ZalnoRel.HUDMesh.MHUDMapMesh, a plain C# class registered with object as its base, for
 * Lua. New builds a mesh from two strings and an optional completion callback. The other callbacks
 * pass Init, BeginDraw, AddSprite, OnDraw, OnRelease, SetRtSize and sprite lookups from Lua to the
 * instance in slot 1. The meshRenderer and IsInited getters are read-only. The wrapper enforces no
 * call order itself, and IsInited lets Lua test the state first.
 */
using System;
using ZalnoRel.HUDMesh;
using LuaInterface;
using UnityEngine;

public class ZalnoRel_HUDMesh_MHUDMapMeshWrap
{
	public static void Register(LuaState L)
	{
		// The object base means no Unity members are inherited through this registration.
		L.BeginClass(typeof(MHUDMapMesh), typeof(object), null);
		L.RegFunction("SetRtSize", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.SetRtSize));
		L.RegFunction("Init", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.Init));
		L.RegFunction("BeginDraw", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.BeginDraw));
		L.RegFunction("GetSpriteData", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.GetSpriteData));
		L.RegFunction("AddSprite", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.AddSprite));
		L.RegFunction("OnDraw", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.OnDraw));
		L.RegFunction("OnRelease", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.OnRelease));
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap._CreateZalnoRel_HUDMesh_MHUDMapMesh));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("meshRenderer", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.get_meshRenderer), null);
		L.RegVar("IsInited", new LuaCSFunction(ZalnoRel_HUDMesh_MHUDMapMeshWrap.get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_HUDMesh_MHUDMapMesh(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With two arguments the load-finish callback is passed as null. For example,
			// New(matData, texPath) builds a mesh with no callback.
			if (num == 2)
			{
				string p = ToLua.CheckString(L, 1);
				string p2 = ToLua.CheckString(L, 2);
				ZalnoRel.HUDMesh.MHUDMapMesh o = new ZalnoRel.HUDMesh.MHUDMapMesh(p, p2, null);
				ToLua.PushSealed<ZalnoRel.HUDMesh.MHUDMapMesh>(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				string materialData = ToLua.CheckString(L, 1);
				string spriteTexturePath = ToLua.CheckString(L, 2);
				// The third argument must be a Lua function, which CheckDelegate wraps as an
				// Action for the constructor.
				Action meshLoadFinish = (Action)ToLua.CheckDelegate<Action>(L, 3);
				ZalnoRel.HUDMesh.MHUDMapMesh o2 = new ZalnoRel.HUDMesh.MHUDMapMesh(materialData, spriteTexturePath, meshLoadFinish);
				ToLua.PushSealed<ZalnoRel.HUDMesh.MHUDMapMesh>(L, o2);
				result = 1;
			}
			else
			{
				// Any other count raises a Lua error, such as New(a) or four arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDMesh.MHUDMapMesh.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRtSize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// This non-generic CheckObject takes the expected type at runtime and raises if slot 1
			// is not an MHUDMapMesh.
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			// The Lua number is narrowed from double to float.
			float rtSize = (float)LuaDLL.luaL_checknumber(L, 2);
			mHUDMapMesh.SetRtSize(rtSize);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			mHUDMapMesh.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginDraw(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			mHUDMapMesh.BeginDraw();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpriteData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			string key = ToLua.CheckString(L, 2);
			MoonSerializable.HUDMesh.SpriteTypeData spriteData = mHUDMapMesh.GetSpriteData(key);
			// The sprite data is pushed under the metatable registered for SpriteTypeData.
			ToLua.PushSealed<MoonSerializable.HUDMesh.SpriteTypeData>(L, spriteData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			string key = ToLua.CheckString(L, 2);
			// Only the argument count is checked for slots 3 to 5. Those slots are converted with
			// ToVector2 and ToQuaternion rather than Check calls.
			Vector2 position = ToLua.ToVector2(L, 3);
			Vector2 size = ToLua.ToVector2(L, 4);
			Quaternion quaternion = ToLua.ToQuaternion(L, 5);
			mHUDMapMesh.AddSprite(key, position, size, quaternion);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDraw(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			mHUDMapMesh.OnDraw();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRelease(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)ToLua.CheckObject(L, 1, typeof(ZalnoRel.HUDMesh.MHUDMapMesh));
			mHUDMapMesh.OnRelease();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshRenderer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The catch receives obj, so a nil slot 1 is reported as "attempt to index
			// meshRenderer on a nil value".
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)obj;
			MeshRenderer meshRenderer = mHUDMapMesh.meshRenderer;
			// The MeshRenderer is pushed through the UnityEngine.Object overload of ToLua.Push.
			ToLua.Push(L, meshRenderer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshRenderer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInited(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.HUDMesh.MHUDMapMesh mHUDMapMesh = (ZalnoRel.HUDMesh.MHUDMapMesh)obj;
			// IsInited is read-only here, and its value comes straight from the instance.
			bool isInited = mHUDMapMesh.IsInited;
			LuaDLL.lua_pushboolean(L, isInited);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInited on a nil value");
		}
		return result;
	}
}
