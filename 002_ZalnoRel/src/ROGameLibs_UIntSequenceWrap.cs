/*
 * Exposes ROGameLibs.UIntSequence to Lua through ToLua. Register builds a Lua class table that
 * maps names to the static callbacks below. Each callback reads its arguments from the Lua stack,
 * calls the matching member, pushes any result and returns how many values it pushed. Register
 * must run on a LuaState before Lua code can reach New or the pool functions. An exception thrown
 * inside a callback is caught and handed to toluaL_exception, so it becomes a Lua error instead of
 * leaving the callback.
 */
using System;
using LuaInterface;

public class ROGameLibs_UIntSequenceWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction between BeginClass and EndClass lands in this class's table, so the
		// registrations must stay inside that pair.
		L.BeginClass(typeof(ROGameLibs.UIntSequence), typeof(System.Object));
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetItem", GetItem);
		L.RegFunction("Size", Size);
		// Lua's New goes to the overload dispatcher at the bottom, which picks a constructor by
		// argument count and type.
		L.RegFunction("New", _CreateROGameLibs_UIntSequence);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets an ahead-of-time compiled runtime hand this static method to native Lua
	/// as a callback; each callback here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReturnPool(IntPtr L)
	{
		try
		{
			// A call with any other number of arguments is rejected with a Lua error before the
			// object is read, so the receiver must be argument 1.
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequence obj = (ROGameLibs.UIntSequence)ToLua.CheckObject<ROGameLibs.UIntSequence>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFromPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The handle is read as a value type through StackTraits, so it has to be a HandleRef
			// pushed as a value, like the one getPtr returns.
			System.Runtime.InteropServices.HandleRef arg0 = StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.UIntSequence o = ROGameLibs.UIntSequence.GetFromPool(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.UIntSequence.ClearPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getPtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequence obj = (ROGameLibs.UIntSequence)ToLua.CheckObject<ROGameLibs.UIntSequence>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// HandleRef is a struct, so it goes out through PushValue rather than the object push.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequence obj = (ROGameLibs.UIntSequence)ToLua.CheckObject<ROGameLibs.UIntSequence>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequence obj = (ROGameLibs.UIntSequence)ToLua.CheckObject<ROGameLibs.UIntSequence>(L, 1);
			// The Lua number arrives as a double and the cast truncates toward zero, so an index
			// of 2.9 reaches GetItem as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetItem(arg0);
			// Every uint fits exactly in a double, so the pushed number equals the stored item.
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Size(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequence obj = (ROGameLibs.UIntSequence)ToLua.CheckObject<ROGameLibs.UIntSequence>(L, 1);
			uint o = obj.Size();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_UIntSequence(IntPtr L)
	{
		try
		{
			// The argument count on the stack is the only input used to choose among the four
			// constructors.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.UIntSequence o = new ROGameLibs.UIntSequence();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<uint>(L, 1))
			{
				// A numeric argument matches this branch first, so a single number always builds
				// through the uint constructor and never reaches the pointer-type test below.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				ROGameLibs.UIntSequence o = new ROGameLibs.UIntSequence(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 1))
			{
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 1);
				ROGameLibs.UIntSequence o = new ROGameLibs.UIntSequence(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				// With two arguments no type test is made first; CheckIntPtr and luaL_checkboolean
				// raise a Lua error themselves if the values do not fit.
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.UIntSequence o = new ROGameLibs.UIntSequence(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any count other than 0, 1 or 2, or a single argument of neither type, ends here as a
			// Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.UIntSequence.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
