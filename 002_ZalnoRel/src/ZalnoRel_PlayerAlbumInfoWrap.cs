/*
 * Exposes ZalnoRel.PlayerAlbumInfo to Lua as a plain object with a zero-argument constructor and
 * five string-keyed calls that store, read, remove and query per-photo data. Each wrapper checks
 * the exact argument count, with the receiver in slot 1. It converts the remaining slots to C#
 * strings, calls the instance method and pushes at most one string back. Any C# exception is
 * turned into a Lua error instead of leaving the callback.
 */
using System;
using LuaInterface;

public class ZalnoRel_PlayerAlbumInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.PlayerAlbumInfo), typeof(System.Object));
		L.RegFunction("SetPhotoMessage", SetPhotoMessage);
		L.RegFunction("GetPhotoMessage", GetPhotoMessage);
		L.RegFunction("RemovePhotoMessage", RemovePhotoMessage);
		L.RegFunction("GetPhotoDateInfo", GetPhotoDateInfo);
		L.RegFunction("GetPhotoPlaceInfo", GetPhotoPlaceInfo);
		L.RegFunction("New", _CreateZalnoRel_PlayerAlbumInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPhotoMessage(IntPtr L)
	{
		try
		{
			// There are three slots: the receiver, then two strings passed in order as the
			// method's first and second arguments. CheckString raises a Lua error for a wrongly
			// typed argument.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.PlayerAlbumInfo obj = (ZalnoRel.PlayerAlbumInfo)ToLua.CheckObject<ZalnoRel.PlayerAlbumInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetPhotoMessage(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPhotoMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.PlayerAlbumInfo obj = (ZalnoRel.PlayerAlbumInfo)ToLua.CheckObject<ZalnoRel.PlayerAlbumInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetPhotoMessage(arg0);
			LuaDLL.lua_pushstring(L, o);
			// Returning 1 tells Lua that one result, the looked-up string, sits on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemovePhotoMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.PlayerAlbumInfo obj = (ZalnoRel.PlayerAlbumInfo)ToLua.CheckObject<ZalnoRel.PlayerAlbumInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemovePhotoMessage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPhotoDateInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.PlayerAlbumInfo obj = (ZalnoRel.PlayerAlbumInfo)ToLua.CheckObject<ZalnoRel.PlayerAlbumInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetPhotoDateInfo(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPhotoPlaceInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.PlayerAlbumInfo obj = (ZalnoRel.PlayerAlbumInfo)ToLua.CheckObject<ZalnoRel.PlayerAlbumInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetPhotoPlaceInfo(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_PlayerAlbumInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only zero arguments. A call such as PlayerAlbumInfo.New(1) falls through
			// to the error thrown below.
			if (count == 0)
			{
				ZalnoRel.PlayerAlbumInfo o = new ZalnoRel.PlayerAlbumInfo();
				// PushObject hands Lua a reference to the new instance, so later Set/Get calls act
				// on this same object.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.PlayerAlbumInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
