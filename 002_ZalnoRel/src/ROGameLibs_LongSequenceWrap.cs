/*
 * Exposes ROGameLibs.LongSequence to Lua through tolua. Register declares the class and binds each
 * Lua name to a static callback. Each callback checks the arguments on the Lua stack, converts
 * them, calls the matching LongSequence member, pushes any result and returns how many values it
 * pushed. Any exception is caught and turned into a Lua error by toluaL_exception, so none escapes
 * into native Lua. Register must run on a LuaState before scripts can use these names.
 */
using System;
using LuaInterface;

public class ROGameLibs_LongSequenceWrap {
	public static void Register(LuaState L) {
		// BeginClass opens the class scope, and each RegFunction up to EndClass attaches to it, so
		// the registrations must stay between the two calls.
		L.BeginClass(typeof(ROGameLibs.LongSequence), typeof(System.Object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("Size", Size);
		L.RegFunction("New", _CreateROGameLibs_LongSequence);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a LuaCSFunction callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_LongSequence(System.IntPtr L) {
		try
		{
			// The constructor overload is chosen by argument count and type. For example, New()
			// takes the first branch, New(10) passes the uint check and takes the sized branch,
			// and New(p, true) takes the two-argument branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.LongSequence obj = new ROGameLibs.LongSequence();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				// lua_tonumber returns a double, and the cast drops any fraction.
				uint size = (uint)LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.LongSequence obj = new ROGameLibs.LongSequence(size);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 1))
			{
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t m_rep = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t)ToLua.ToObject(L, 1);
				ROGameLibs.LongSequence obj = new ROGameLibs.LongSequence(m_rep);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// This branch does no type check up front. CheckIntPtr and luaL_checkboolean raise
				// a Lua error on a wrong type instead.
				IntPtr sequence = ToLua.CheckIntPtr(L, 1);
				bool isCopy = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.LongSequence obj = new ROGameLibs.LongSequence(sequence, isCopy);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// This is reached when a single argument is neither a uint nor the pointer type, or
			// when more than two arguments are given.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.LongSequence.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReturnPool(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequence obj = (ROGameLibs.LongSequence)ToLua.CheckObject<ROGameLibs.LongSequence>(L, 1);
			obj.ReturnPool();
			// Void members push nothing, so the callback returns 0 results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFromPool(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Argument 1 must convert to a HandleRef, such as the value getPtr pushes.
			System.Runtime.InteropServices.HandleRef ptr = (System.Runtime.InteropServices.HandleRef)StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool isCopy = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.LongSequence o = ROGameLibs.LongSequence.GetFromPool(ptr, isCopy);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPool(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.LongSequence.ClearPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getPtr(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequence obj = (ROGameLibs.LongSequence)ToLua.CheckObject<ROGameLibs.LongSequence>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			ToLua.PushValue<System.Runtime.InteropServices.HandleRef>(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequence obj = (ROGameLibs.LongSequence)ToLua.CheckObject<ROGameLibs.LongSequence>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongSequence obj = (ROGameLibs.LongSequence)ToLua.CheckObject<ROGameLibs.LongSequence>(L, 1);
			// The cast truncates, so 2.7 becomes index 2. No bounds check happens here, so it is
			// left to GetItem.
			int idx = (int)LuaDLL.luaL_checknumber(L, 2);
			long o = obj.GetItem(idx);
			// The value is pushed as int64 rather than as a Lua number, so 64-bit values keep full
			// precision.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Size(IntPtr L) {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequence obj = (ROGameLibs.LongSequence)ToLua.CheckObject<ROGameLibs.LongSequence>(L, 1);
			uint o = obj.Size();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
