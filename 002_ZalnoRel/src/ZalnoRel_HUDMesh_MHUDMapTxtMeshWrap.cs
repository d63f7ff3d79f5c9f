/*
 * Binds ZalnoRel.HUDMesh.MHUDMapTxtMesh, a plain C# object registered over System.Object, so Lua
 * can create it from a string and call Init, SetRtSize, OnDraw and OnRelease. Through GetTxtData
 * and ReleaseTxtData, Lua can also take and return text entries as MDoublyList<MTextData>.ListNode
 * values. The properties are one-way: FontPercentWidth and meshRenderer can only be read, and
 * AutoAdaptBorderTxtPos can only be written. Each callback checks the argument count, forwards to
 * the instance and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_HUDMesh_MHUDMapTxtMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.HUDMesh.MHUDMapTxtMesh), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("SetRtSize", SetRtSize);
		L.RegFunction("GetTxtData", GetTxtData);
		L.RegFunction("ReleaseTxtData", ReleaseTxtData);
		L.RegFunction("OnDraw", OnDraw);
		L.RegFunction("OnRelease", OnRelease);
		L.RegFunction("New", _CreateZalnoRel_HUDMesh_MHUDMapTxtMesh);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("FontPercentWidth", get_FontPercentWidth, null);
		// The getter slot is null, so scripts can set AutoAdaptBorderTxtPos but have no registered
		// way to read it back.
		L.RegVar("AutoAdaptBorderTxtPos", null, set_AutoAdaptBorderTxtPos);
		L.RegVar("meshRenderer", get_meshRenderer, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRtSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			// The size arrives as a Lua number and is narrowed to float before SetRtSize sees it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRtSize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTxtData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			// The node returned by GetTxtData is pushed to Lua, so the script can hold it and pass
			// it back to ReleaseTxtData.
			ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode o = obj.GetTxtData();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseTxtData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode arg0 = (ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode)ToLua.CheckObject<ZalnoRel.MDoublyList<ZalnoRel.HUDMesh.MTextData>.ListNode>(L, 2);
			// ReleaseTxtData takes the node by ref, and a Lua value cannot be passed by reference.
			// The wrapper therefore copies the node into a local, makes the call, and pushes the
			// local's final value as the one return value. Lua code must assign that result, as in
			// node = mesh:ReleaseTxtData(node), to see any change the method made.
			obj.ReleaseTxtData(ref arg0);
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDraw(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			obj.OnDraw();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRelease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)ToLua.CheckObject<ZalnoRel.HUDMesh.MHUDMapTxtMesh>(L, 1);
			obj.OnRelease();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_HUDMesh_MHUDMapTxtMesh(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor needs exactly one string. New() with no arguments, or with two
			// arguments, fails with the message below.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				ZalnoRel.HUDMesh.MHUDMapTxtMesh o = new ZalnoRel.HUDMesh.MHUDMapTxtMesh(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDMesh.MHUDMapTxtMesh.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FontPercentWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)o;
			float ret = obj.FontPercentWidth;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FontPercentWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AutoAdaptBorderTxtPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)o;
			// luaL_checkboolean requires a boolean at argument 2, so passing 1 or a string instead
			// of true or false raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoAdaptBorderTxtPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoAdaptBorderTxtPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_meshRenderer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDMesh.MHUDMapTxtMesh obj = (ZalnoRel.HUDMesh.MHUDMapTxtMesh)o;
			// meshRenderer is read-only from Lua, and the MeshRenderer reference is pushed as a
			// Unity object.
			UnityEngine.MeshRenderer ret = obj.meshRenderer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshRenderer on a nil value");
		}
	}
}
