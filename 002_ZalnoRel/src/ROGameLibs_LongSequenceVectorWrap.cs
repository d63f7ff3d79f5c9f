/*
 * Exposes ROGameLibs.LongSequenceVector to Lua through tolua. Register binds each static callback
 * below to a Lua-visible name on the class table, and Lua then calls those callbacks with only the
 * raw Lua state pointer. Each callback reads its arguments from the Lua stack by position, with
 * slot 1 holding the vector for instance members. It forwards them unchanged to the C# member of
 * the same name, pushes any result, and returns how many values it pushed. Every body runs inside
 * a try, so exceptions are handed to LuaDLL.toluaL_exception instead of escaping into native code.
 * Overloaded members are chosen by counting stack slots before any argument is read.
 */
using System;
using LuaInterface;

public class ROGameLibs_LongSequenceVectorWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls sit between BeginClass and EndClass, so they attach to the
	/// class table opened for LongSequenceVector, which is given System.Object as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ROGameLibs.LongSequenceVector), typeof(System.Object));
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Repeat", Repeat);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("SetRange", SetRange);
		// get_Item and set_Item are each bound twice, under the '.geti'/'.seti' names and under
		// their plain names, so both spellings reach the same callback.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("New", _CreateROGameLibs_LongSequenceVector);
		// __tostring uses tolua's shared ToString operator rather than a wrapper defined in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter leaves IsFixedSize, IsReadOnly, Count and IsSynchronized
		// read-only from Lua; Capacity is the only property given both accessors.
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native code, which ahead-of-time
	/// compiled Mono builds need for Lua to call back into C#. It returns 0 because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReturnPool(IntPtr L)
	{
		try
		{
			// Exactly one slot, the vector, is accepted. A wrong count, or a non-vector in slot 1,
			// throws inside the try and is reported by the catch.
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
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
			// Slot 1 must hold a HandleRef, the same type getPtr pushes, and slot 2 must be a Lua
			// boolean. Both go unchanged to the static GetFromPool, and its result is pushed as
			// the single return value.
			ToLua.CheckArgsCount(L, 2);
			System.Runtime.InteropServices.HandleRef arg0 = StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.LongSequenceVector o = ROGameLibs.LongSequenceVector.GetFromPool(arg0, arg1);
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
			// ClearPool is static and takes no vector, so any argument at all fails this count
			// check.
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.LongSequenceVector.ClearPool();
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
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// PushValue is used because HandleRef is a struct. GetFromPool reads this type back
			// with StackTraits<HandleRef>.Check.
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
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			// The overload is chosen only by slot count. Two slots select CopyTo(array), three
			// select CopyTo(array, int), and five select CopyTo(int, array, int, int). Any other
			// count, four included, reaches luaL_throw. Argument types are checked only after a
			// branch is chosen.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t[] arg0 = ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t[] arg0 = ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 2);
				// Lua numbers arrive as double and the cast truncates toward zero, so 2.9 becomes
				// 2 and -0.5 becomes 0.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				// In the five-slot form the first int comes before the array, unlike the
				// three-slot form, where the int follows it.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t[] arg1 = ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongSequenceVector.CopyTo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// The enumerator object is pushed as the single result for Lua code to drive.
			ROGameLibs.LongSequenceVector.LongSequenceVectorEnumerator o = obj.GetEnumerator();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// Add takes one element of type SWIGTYPE_p_TableLib__SequenceT_long_long_t, while
			// AddRange below takes a whole LongSequenceVector.
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			ROGameLibs.LongSequenceVector arg0 = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// Both ints are passed exactly as read, with no shift from Lua's 1-based convention,
			// so they follow whatever indexing GetRange itself uses.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ROGameLibs.LongSequenceVector o = obj.GetRange(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// The position comes before the element here: slot 2 is the index and slot 3 the
			// value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must be a whole LongSequenceVector, not a single element as in Insert.
			ROGameLibs.LongSequenceVector arg1 = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// The index is truncated like every other int argument and is not range-checked here;
			// bounds are left to RemoveAt.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Repeat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Repeat is static, so slot 1 is the element to repeat rather than a vector, and slot
			// 2 is the repeat count.
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongSequenceVector o = ROGameLibs.LongSequenceVector.Repeat(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		try
		{
			// One slot reverses the whole vector and three slots call Reverse(int, int). Two
			// slots, or more than three, fall through to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongSequenceVector.Reverse");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// SetRange pairs a start index with a source LongSequenceVector, so it overwrites
			// elements rather than inserting them.
			ROGameLibs.LongSequenceVector arg1 = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			// No 1-based adjustment is made, so Lua code indexes the vector with the same numbers
			// the C# indexer uses.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t o = obj[arg0];
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t)ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_long_long_t>(L, 3);
			// The assigned value comes from slot 3 and must be an element object; the indexer
			// setter decides what happens for an out-of-range index.
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateROGameLibs_LongSequenceVector(IntPtr L)
	{
		try
		{
			// Branches are tried top to bottom and the first match builds the object. No slots
			// calls the empty constructor. One slot tries ICollection, then LongSequenceVector,
			// then int, so a value passing an earlier check never reaches a later one. Two slots
			// read an IntPtr and a boolean. Any other count, such as three, reaches luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.LongSequenceVector o = new ROGameLibs.LongSequenceVector();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
			{
				System.Collections.ICollection arg0 = (System.Collections.ICollection)ToLua.CheckObject<System.Collections.ICollection>(L, 1);
				ROGameLibs.LongSequenceVector o = new ROGameLibs.LongSequenceVector(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.LongSequenceVector>(L, 1))
			{
				ROGameLibs.LongSequenceVector arg0 = (ROGameLibs.LongSequenceVector)ToLua.CheckObject<ROGameLibs.LongSequenceVector>(L, 1);
				ROGameLibs.LongSequenceVector o = new ROGameLibs.LongSequenceVector(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// A fractional capacity-style number is truncated by the cast, so 3.7 builds with
				// 3.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				ROGameLibs.LongSequenceVector o = new ROGameLibs.LongSequenceVector(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.IntPtr arg0 = ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.LongSequenceVector o = new ROGameLibs.LongSequenceVector(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.LongSequenceVector.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFixedSize(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever ToObject returned, possibly
		// null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil slot leaves obj null, so reading the property
			// throws, and an object of another type fails at the cast. In both cases the catch
			// reports the error.
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			bool ret = obj.IsFixedSize;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsReadOnly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			bool ret = obj.IsReadOnly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			int ret = obj.Capacity;
			// Capacity and Count are pushed as Lua integers, while the bool properties use
			// lua_pushboolean.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			// The new capacity comes from slot 2 and is truncated like other ints. Which values
			// are allowed is decided by the vector's own Capacity setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			// Count is read from the vector on each access, so the Lua value reflects any Add or
			// Remove made earlier.
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSynchronized(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.LongSequenceVector obj = (ROGameLibs.LongSequenceVector)o;
			bool ret = obj.IsSynchronized;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}
}
