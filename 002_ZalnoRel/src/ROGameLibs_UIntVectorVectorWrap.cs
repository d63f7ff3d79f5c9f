/*
 * Exposes the ROGameLibs.UIntVectorVector list of UIntVector elements to Lua through ToLua.
 * Register builds the Lua class table and maps Lua names to the static callbacks below. Each
 * callback reads its arguments from the Lua stack, starting at slot 1, and calls the matching C#
 * member. It then pushes any result and returns how many values it pushed. Every callback catches
 * exceptions and hands them to toluaL_exception, so a C# failure surfaces as a Lua error. New,
 * CopyTo and Reverse choose an overload by the argument count from lua_gettop.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using LuaInterface;

/// <summary>
/// Static-only binding class with no state of its own: everything it touches lives on the Lua stack
/// or in the wrapped UIntVectorVector instances.
/// </summary>
public class ROGameLibs_UIntVectorVectorWrap
{
	/// <summary>
	/// Wraps all registrations between BeginClass and EndClass so they land in the one class table
	/// for UIntVectorVector, declared with object as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ROGameLibs.UIntVectorVector), typeof(object), null);
		L.RegFunction("ReturnPool", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.ReturnPool));
		L.RegFunction("GetFromPool", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.GetFromPool));
		L.RegFunction("ClearPool", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.ClearPool));
		L.RegFunction("getPtr", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.getPtr));
		L.RegFunction("Dispose", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Dispose));
		// The dotted names are the hooks ToLua uses for integer-key indexing, so obj[i] and
		// obj:get_Item(i) reach the same callback. The index is passed through unchanged, so it is
		// zero-based as in C#: Lua obj[1] reads the second element.
		L.RegFunction(".geti", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_Item));
		L.RegFunction("get_Item", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_Item));
		L.RegFunction(".seti", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.set_Item));
		L.RegFunction("set_Item", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.set_Item));
		L.RegFunction("CopyTo", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.CopyTo));
		L.RegFunction("GetEnumerator", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.GetEnumerator));
		L.RegFunction("Clear", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Clear));
		L.RegFunction("Add", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Add));
		L.RegFunction("AddRange", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.AddRange));
		L.RegFunction("GetRange", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.GetRange));
		L.RegFunction("Insert", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Insert));
		L.RegFunction("InsertRange", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.InsertRange));
		L.RegFunction("RemoveAt", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.RemoveAt));
		L.RegFunction("RemoveRange", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.RemoveRange));
		L.RegFunction("Repeat", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Repeat));
		L.RegFunction("Reverse", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.Reverse));
		L.RegFunction("SetRange", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.SetRange));
		// Lua calls UIntVectorVector.New(...) to construct, and the argument count picks which C#
		// constructor runs.
		L.RegFunction("New", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap._CreateROGameLibs_UIntVectorVector));
		// Exposes obj.this as a read-only field whose getter returns an indexer proxy; see _this.
		L.RegVar("this", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap._this), null);
		// Uses ToLua's shared ToString bridge rather than a type-specific callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Only Capacity registers a setter; these other properties pass null, so Lua can read them
		// but no setter is bound.
		L.RegVar("IsFixedSize", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_IsFixedSize), null);
		L.RegVar("IsReadOnly", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_IsReadOnly), null);
		L.RegVar("Capacity", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_Capacity), new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.set_Capacity));
		L.RegVar("Count", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_Count), null);
		L.RegVar("IsSynchronized", new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap.get_IsSynchronized), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateROGameLibs_UIntVectorVector(IntPtr L)
	{
		int result;
		try
		{
			// Only counts 0, 1 and 2 are accepted; for one argument the type checks are tried in
			// order and the first match wins.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ROGameLibs.UIntVectorVector o = new ROGameLibs.UIntVectorVector();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<ICollection>(L, 1))
			{
				ICollection pointer = (ICollection)ToLua.ToObject(L, 1);
				ROGameLibs.UIntVectorVector o2 = new ROGameLibs.UIntVectorVector(pointer);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<ROGameLibs.UIntVectorVector>(L, 1))
			{
				ROGameLibs.UIntVectorVector x = (ROGameLibs.UIntVectorVector)ToLua.ToObject(L, 1);
				ROGameLibs.UIntVectorVector o3 = new ROGameLibs.UIntVectorVector(x);
				ToLua.PushObject(L, o3);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int num2 = (int)LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.UIntVectorVector o4 = new ROGameLibs.UIntVectorVector(num2);
				ToLua.PushObject(L, o4);
				result = 1;
			}
			else if (num == 2)
			{
				IntPtr pointer2 = ToLua.CheckIntPtr(L, 1);
				bool b = LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.UIntVectorVector o5 = new ROGameLibs.UIntVectorVector(pointer2, b);
				ToLua.PushObject(L, o5);
				result = 1;
			}
			else
			{
				// Reached for three or more arguments, and for one argument that matched none of
				// the type checks above.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.UIntVectorVector.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so it does not escape the native callback
			// boundary.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter half of the proxy built by _this; same contract as get_Item, taking the object in
	/// slot 1 and a zero-based index in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _get_this(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// luaL_checknumber returns a double and the cast truncates, so an index of 2.9 reads
			// element 2.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector o = uintVectorVector[index];
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Setter half of the proxy: slot 1 is the list, slot 2 the index, slot 3 the UIntVector to
	/// store. It returns 0 because an assignment pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _set_this(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector value = (ROGameLibs.UIntVector)ToLua.CheckObject<ROGameLibs.UIntVector>(L, 3);
			uintVectorVector[index] = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _this(IntPtr L)
	{
		int result;
		try
		{
			// Copies the object at slot 1 to the top of the stack so tolua_bindthis can attach the
			// getter/setter pair to it; the single value left is returned as obj.this.
			LuaDLL.lua_pushvalue(L, 1);
			LuaDLL.tolua_bindthis(L, new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap._get_this), new LuaCSFunction(ROGameLibs_UIntVectorVectorWrap._set_this));
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Calls the instance's ReturnPool with exactly one argument, the object itself, and pushes
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReturnPool(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVectorVector o = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			o.ReturnPool();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static pool lookup: takes a HandleRef in slot 1 and a boolean flag in slot 2, and pushes the
	/// UIntVectorVector that GetFromPool returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFromPool(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// HandleRef is read through StackTraits rather than a CheckObject call, since it is a
			// struct and not a reference object.
			HandleRef uTPtr = StackTraits<HandleRef>.Check(L, 1);
			bool isNew = LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.UIntVectorVector fromPool = ROGameLibs.UIntVectorVector.GetFromPool(uTPtr, isNew);
			ToLua.PushObject(L, fromPool);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static call that takes no arguments; passing any argument fails the CheckArgsCount test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearPool(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ROGameLibs.UIntVectorVector.ClearPool();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPtr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVectorVector o = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// The HandleRef struct is pushed with PushValue, the value-type counterpart of the
			// PushObject used for class instances.
			HandleRef valueObj = o.getPtr();
			ToLua.PushValue(L, valueObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards to the instance's Dispose; the Lua side still holds its reference to the object
	/// after this returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			uintVectorVector.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// Index is zero-based and passed straight to the C# indexer, so an out-of-range value
			// throws there and is reported through the catch below.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector o = uintVectorVector[index];
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Shared by the ".seti" hook and the explicit set_Item name; the stored value must be a
	/// UIntVector or CheckObject raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector value = (ROGameLibs.UIntVector)ToLua.CheckObject<ROGameLibs.UIntVector>(L, 3);
			uintVectorVector[index] = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int result;
		try
		{
			// Overloads by count: 2 means (array), 3 means (array, arrayIndex), 5 means (index,
			// array, arrayIndex, count). A count of 4 or anything else falls to the throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
				// CheckObjectArray converts the Lua argument into a C# UIntVector array before the
				// copy runs.
				ROGameLibs.UIntVector[] array = ToLua.CheckObjectArray<ROGameLibs.UIntVector>(L, 2);
				uintVectorVector.CopyTo(array);
				result = 0;
			}
			else if (num == 3)
			{
				ROGameLibs.UIntVectorVector uintVectorVector2 = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
				ROGameLibs.UIntVector[] array2 = ToLua.CheckObjectArray<ROGameLibs.UIntVector>(L, 2);
				int arrayIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				uintVectorVector2.CopyTo(array2, arrayIndex);
				result = 0;
			}
			else if (num == 5)
			{
				ROGameLibs.UIntVectorVector uintVectorVector3 = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
				// In the five-argument form the source index comes before the array, unlike the
				// shorter forms where the array is slot 2.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				ROGameLibs.UIntVector[] array3 = ToLua.CheckObjectArray<ROGameLibs.UIntVector>(L, 3);
				int arrayIndex2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				uintVectorVector3.CopyTo(index, array3, arrayIndex2, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntVectorVector.CopyTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// The nested enumerator type is pushed with PushSealed, not PushObject.
			ROGameLibs.UIntVectorVector.UIntVectorVectorEnumerator value = uintVectorVector.GetEnumerator();
			ToLua.PushSealed<ROGameLibs.UIntVectorVector.UIntVectorVectorEnumerator>(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			uintVectorVector.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Appends one UIntVector; slot 2 must be that type or CheckObject raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			ROGameLibs.UIntVector item = (ROGameLibs.UIntVector)ToLua.CheckObject<ROGameLibs.UIntVector>(L, 2);
			uintVectorVector.Add(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// Only another UIntVectorVector is accepted here; a plain Lua table or other
			// collection fails the CheckObject test.
			ROGameLibs.UIntVectorVector collection = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 2);
			uintVectorVector.AddRange(collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			// GetRange returns a separate UIntVectorVector, which is pushed as a new Lua object.
			ROGameLibs.UIntVectorVector range = uintVectorVector.GetRange(index, count);
			ToLua.PushObject(L, range);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// Index is zero-based; e.g. Insert(0, v) places v before the current first element.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector item = (ROGameLibs.UIntVector)ToLua.CheckObject<ROGameLibs.UIntVector>(L, 3);
			uintVectorVector.Insert(index, item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// As with AddRange, the inserted collection must itself be a UIntVectorVector.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVectorVector collection = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 3);
			uintVectorVector.InsertRange(index, collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			uintVectorVector.RemoveAt(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			// Removes count elements starting at the zero-based index; e.g. RemoveRange(1, 2) on
			// five elements leaves the elements at 0, 3 and 4.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int count = (int)LuaDLL.luaL_checknumber(L, 3);
			uintVectorVector.RemoveRange(index, count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static factory with no self argument: slot 1 is the UIntVector element and slot 2 the repeat
	/// count, so Lua calls it as UIntVectorVector.Repeat(v, n).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Repeat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector element = (ROGameLibs.UIntVector)ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVectorVector uintVectorVector = ROGameLibs.UIntVectorVector.Repeat(element, count);
			ToLua.PushObject(L, uintVectorVector);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int result;
		try
		{
			// Accepts 1 argument to reverse the whole list or 3 to reverse count elements from
			// index; 2 arguments are rejected.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
				uintVectorVector.Reverse();
				result = 0;
			}
			else if (num == 3)
			{
				ROGameLibs.UIntVectorVector uintVectorVector2 = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				uintVectorVector2.Reverse(index, count);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntVectorVector.Reverse");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRange(IntPtr L)
	{
		int result;
		try
		{
			// Slot 3 supplies the new values as a UIntVectorVector, written starting at the
			// zero-based index in slot 2.
			ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVectorVector collection = (ROGameLibs.UIntVectorVector)ToLua.CheckObject<ROGameLibs.UIntVectorVector>(L, 3);
			uintVectorVector.SetRange(index, collection);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Property getters read slot 1 with ToObject instead of CheckObject, so a nil or wrong-typed
	/// receiver reaches the cast or the member access and throws there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsFixedSize(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			bool value = uintVectorVector.IsFixedSize;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsReadOnly(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			bool value = uintVectorVector.IsReadOnly;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			int value = uintVectorVector.Capacity;
			// Capacity is pushed as a Lua integer rather than the plain number used for stack
			// reads elsewhere.
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			int value = uintVectorVector.Count;
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSynchronized(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			bool value = uintVectorVector.IsSynchronized;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Only property setter in the class; slot 1 is the receiver and slot 2 the new capacity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ROGameLibs.UIntVectorVector uintVectorVector = (ROGameLibs.UIntVectorVector)o;
			// The value is read as a double and truncated, so 10.9 sets Capacity to 10.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			uintVectorVector.Capacity = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
		return result;
	}
}
