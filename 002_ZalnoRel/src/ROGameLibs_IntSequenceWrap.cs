/*
 * Exposes the IntSequence type to Lua scripts through ToLua, and Register must be run against a
 * LuaState before any of it can be called. Register binds each static callback to a Lua-side name
 * inside one BeginClass/EndClass block. Each callback reads its arguments from the Lua stack and
 * calls the matching IntSequence member. It then pushes any result and returns how many values it
 * pushed. Exceptions are caught and passed to toluaL_exception, so they surface as Lua errors and
 * do not cross the native boundary.
 */
using System;
using LuaInterface;

public class ROGameLibs_IntSequenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ROGameLibs.IntSequence), typeof(System.Object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("Size", Size);
		// Lua's New reaches the overload dispatcher below, and __tostring uses ToLua's generic
		// conversion.
		L.RegFunction("New", _CreateROGameLibs_IntSequence);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_IntSequence(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count, then by type. With no arguments it uses
			// the default constructor. One uint gives a sized sequence, so New(5) passes the uint
			// check and sets _nItemCount to 5. One wrapped pointer object is passed to the
			// copy-style constructor. The uint check is tried before the pointer check.
			if (count == 0)
			{
				ROGameLibs.IntSequence obj = new ROGameLibs.IntSequence();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				// lua_tonumber yields a double, and the cast to uint truncates it.
				uint _nItemCount = (uint)LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.IntSequence obj = new ROGameLibs.IntSequence(_nItemCount);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_int_t>(L, 1))
			{
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_int_t _src1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_int_t)ToLua.ToObject(L, 1);
				ROGameLibs.IntSequence obj = new ROGameLibs.IntSequence(_src1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// No type check comes before this branch, so a wrong argument is reported by
				// CheckIntPtr or luaL_checkboolean themselves.
				System.IntPtr _address2 = ToLua.CheckIntPtr(L, 1);
				bool _b2 = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.IntSequence obj = new ROGameLibs.IntSequence(_address2, _b2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other shape of arguments reaches this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.IntSequence.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReturnPool(System.IntPtr L)
	{
		try
		{
			// The exact count includes the object itself, so Lua must pass it explicitly or use
			// colon syntax.
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.IntSequence obj = (ROGameLibs.IntSequence)ToLua.CheckObject<ROGameLibs.IntSequence>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFromPool(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// It reads a HandleRef of the kind getPtr pushes.
			System.Runtime.InteropServices.HandleRef _address0 = StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool _b1 = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.IntSequence o = ROGameLibs.IntSequence.GetFromPool(_address0, _b1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPool(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.IntSequence.ClearPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getPtr(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.IntSequence obj = (ROGameLibs.IntSequence)ToLua.CheckObject<ROGameLibs.IntSequence>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			ToLua.PushValue<System.Runtime.InteropServices.HandleRef>(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.IntSequence obj = (ROGameLibs.IntSequence)ToLua.CheckObject<ROGameLibs.IntSequence>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItem(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.IntSequence obj = (ROGameLibs.IntSequence)ToLua.CheckObject<ROGameLibs.IntSequence>(L, 1);
			// The number is cast to int, so 2.7 reads index 2. Bounds are left to GetItem.
			int _index1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetItem(_index1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Size(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.IntSequence obj = (ROGameLibs.IntSequence)ToLua.CheckObject<ROGameLibs.IntSequence>(L, 1);
			uint o = obj.Size();
			// The uint size is pushed as a Lua number, while GetItem pushes an integer.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
