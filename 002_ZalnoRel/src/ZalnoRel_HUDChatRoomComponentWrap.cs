/*
 * Binds ZalnoRel.HUDChatRoomComponent, registered with MComponent as its base, for Lua. Register
 * maps Lua names to the static callbacks below and adds a New constructor and a read-only ID. Each
 * method callback checks its argument count, takes the component from slot 1 and passes the rest
 * through. These callbacks return directly from try and catch rather than through a result
 * variable.
 */
using System;
using ZalnoRel;
using LuaInterface;
using UnityEngine;

public class ZalnoRel_HUDChatRoomComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDChatRoomComponent), typeof(MComponent), null);
		L.RegFunction("OnAttachToHost", new LuaCSFunction(OnAttachToHost));
		L.RegFunction("OnDetachFromHost", new LuaCSFunction(OnDetachFromHost));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("SetRoomInfo", new LuaCSFunction(SetRoomInfo));
		L.RegFunction("GetTopPoint", new LuaCSFunction(GetTopPoint));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_HUDChatRoomComponent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes ID read-only from Lua.
		L.RegVar("ID", new LuaCSFunction(get_ID), null);
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_HUDChatRoomComponent(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);
			
			// New accepts zero arguments only. A call such as New(x) falls through to luaL_throw.
			if (argc == 0)
			{
				HUDChatRoomComponent obj = new HUDChatRoomComponent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.HUDChatRoomComponent.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)ToLua.CheckObject<ZalnoRel.HUDChatRoomComponent>(L, 1);
			// Slot 2 must be a ZalnoRel.MObject, and CheckObject raises a Lua error for any other
			// type.
			ZalnoRel.MObject host = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(host);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)ToLua.CheckObject<ZalnoRel.HUDChatRoomComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)ToLua.CheckObject<ZalnoRel.HUDChatRoomComponent>(L, 1);
			// The frame delta comes from the Lua caller and is narrowed from double to float.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(deltaTime);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRoomInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)ToLua.CheckObject<ZalnoRel.HUDChatRoomComponent>(L, 1);
			// The room id is read with tolua_checkuint64 rather than luaL_checknumber, whose
			// double result cannot hold every 64-bit value exactly.
			ulong roomId = LuaDLL.tolua_checkuint64(L, 2);
			string roomName = ToLua.CheckString(L, 3);
			// Both flags must be real Lua booleans, because luaL_checkboolean raises on any other
			// type.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 4);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 5);
			obj.SetRoomInfo(roomId, roomName, arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTopPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)ToLua.CheckObject<ZalnoRel.HUDChatRoomComponent>(L, 1);
			Vector3 o = obj.GetTopPoint();
			// The Vector3 is pushed as a value for Lua.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;
		
		try
		{
			// If slot 1 is nil, the cast gives null and reading ID throws. Passing o to
			// toluaL_exception lets it report the nil-index message for that case.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.HUDChatRoomComponent obj = (ZalnoRel.HUDChatRoomComponent)o;
			uint ret = obj.ID;
			// A uint always fits exactly in a Lua number, so pushing it as a double loses nothing.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
}
