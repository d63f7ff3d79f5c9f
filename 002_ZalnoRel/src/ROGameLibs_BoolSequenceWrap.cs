/*
 * Exposes ROGameLibs.BoolSequence to Lua through ToLua, so Lua scripts can construct, pool, index,
 * size and dispose these objects. Register must run against a LuaState before any of these names
 * exist on the Lua side. Each callback follows the same path: check the argument count and types
 * on the Lua stack, call the matching BoolSequence member, push any result, and return how many
 * values it pushed. Exceptions from the C# side are reported back to Lua as errors.
 */
using System;
using System.Collections.Concurrent;
using UnityEngine;
using LuaInterface;
using System.Runtime.InteropServices;
using ROGameLibs;
public class ROGameLibs_BoolSequenceWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction calls must sit between BeginClass and EndClass, because only then are
		// they attached to the BoolSequence class table. "New" maps to the constructor dispatcher,
		// and __tostring uses ToLua's generic string conversion.
		L.BeginClass(typeof(ROGameLibs.BoolSequence), typeof(System.Object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("Size", Size);
		L.RegFunction("New", _CreateROGameLibs_BoolSequence);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_BoolSequence(IntPtr L)
	{
		try 
		{
			// The overload is chosen first by argument count. With one argument, the uint check
			// runs first, so New(5) builds BoolSequence(5). Only a non-number argument falls
			// through to the ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_bool_t constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.BoolSequence obj = new ROGameLibs.BoolSequence();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.BoolSequence obj = new ROGameLibs.BoolSequence(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_bool_t>(L, 1))
			{
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_bool_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_bool_t)ToLua.ToObject(L, 1);
				ROGameLibs.BoolSequence obj = new ROGameLibs.BoolSequence(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// Two arguments get no type check beforehand. CheckIntPtr and luaL_checkboolean
				// raise a Lua error themselves if argument 1 is not a pointer or argument 2 is not
				// a boolean.
				IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.BoolSequence obj = new ROGameLibs.BoolSequence(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// This is reached for any other argument count, or for one argument that matches
			// neither type.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.BoolSequence.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.BoolSequence obj = (ROGameLibs.BoolSequence)ToLua.CheckObject<ROGameLibs.BoolSequence>(L, 1);
			obj.ReturnPool();
			// Void members push nothing, so they return 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The handle is read from the stack with StackTraits<HandleRef>, and the flag must be
			// a Lua boolean.
			HandleRef arg0 = StackTraits<HandleRef>.Check(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.BoolSequence o = ROGameLibs.BoolSequence.GetFromPool(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.BoolSequence.ClearPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getPtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.BoolSequence obj = (ROGameLibs.BoolSequence)ToLua.CheckObject<ROGameLibs.BoolSequence>(L, 1);
			HandleRef o = obj.getPtr();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.BoolSequence obj = (ROGameLibs.BoolSequence)ToLua.CheckObject<ROGameLibs.BoolSequence>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolSequence obj = (ROGameLibs.BoolSequence)ToLua.CheckObject<ROGameLibs.BoolSequence>(L, 1);
			// Casting to int truncates the Lua number, so an index of 2.7 reads item 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.GetItem(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Size(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.BoolSequence obj = (ROGameLibs.BoolSequence)ToLua.CheckObject<ROGameLibs.BoolSequence>(L, 1);
			uint o = obj.Size();
			// The uint size is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
