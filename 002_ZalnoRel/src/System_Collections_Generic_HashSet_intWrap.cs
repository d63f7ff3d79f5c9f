/*
 * Exposes System.Collections.Generic.HashSet<int> to Lua scripts through the LuaInterface binding
 * layer. Register declares a Lua class named HashSet_int and attaches each static callback below
 * to it as a method, as the "New" constructor or as a property getter. Lua invokes those callbacks
 * with the set itself as the first stack argument. Each callback reads its arguments from the Lua
 * stack, forwards them to the matching HashSet<int> member, pushes any result back, and returns
 * how many values it pushed. Exceptions thrown inside a callback are caught and passed to
 * toluaL_exception, so .NET errors reach the script as Lua errors instead of unwinding into native
 * code.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_HashSet_intWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so any new RegFunction or RegVar must go
	/// between them. The strings are the names Lua code calls. Renaming one changes the
	/// script-facing API while the C# callback stays the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.HashSet<int>), typeof(System.Object), "HashSet_int");
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("Remove", Remove);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Add", Add);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("UnionWith", UnionWith);
		L.RegFunction("IntersectWith", IntersectWith);
		L.RegFunction("ExceptWith", ExceptWith);
		L.RegFunction("SymmetricExceptWith", SymmetricExceptWith);
		L.RegFunction("IsSubsetOf", IsSubsetOf);
		L.RegFunction("IsProperSubsetOf", IsProperSubsetOf);
		L.RegFunction("IsSupersetOf", IsSupersetOf);
		L.RegFunction("IsProperSupersetOf", IsProperSupersetOf);
		L.RegFunction("Overlaps", Overlaps);
		L.RegFunction("SetEquals", SetEquals);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("RemoveWhere", RemoveWhere);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("CreateSetComparer", CreateSetComparer);
		L.RegFunction("New", _CreateSystem_Collections_Generic_HashSet_int);
		// __tostring is the Lua metamethod behind tostring(). Here it is routed to a shared helper
		// rather than to a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes Count, Capacity and Comparer read-only from Lua; there is no
		// callback that could assign them.
		L.RegVar("Count", get_Count, null);
		L.RegVar("Capacity", get_Capacity, null);
		L.RegVar("Comparer", get_Comparer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction that native Lua code calls directly, which
	/// ahead-of-time runtimes need in order to build a native entry point. Every callback below
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the set, is accepted. Lua must therefore use colon syntax,
			// set:Clear(); a dot call without the set fails this check.
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			obj.Clear();
			// The return value is the count of results pushed onto the Lua stack; 0 means the Lua
			// call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Any .NET exception, including a failed argument check above, is converted here into
			// a Lua error, and its return value is passed straight back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. A fractional number is
			// truncated toward zero by the cast, so 2.9 tests for 2 and -1.5 tests for -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean pushed to Lua is false when the value was not in the set, so removing an
			// absent value is not an error.
			bool o = obj.Remove(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.HashSet<int>.Enumerator o = obj.GetEnumerator();
			// The set's enumerator is a struct, so PushValue is used here instead of the object
			// push used for reference-type results.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			// ToVarObject accepts any Lua value for the context argument, so no type check happens
			// before OnDeserialization runs.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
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
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Add pushes false for a duplicate. For example, Add(5) twice yields true and then
			// false, and Count stays 1.
			bool o = obj.Add(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1;
			// Two results are pushed: the found flag, then the stored value. On a miss the out
			// value is the int default 0, so Lua receives false, 0. Callers must test the flag,
			// because 0 can also be a real member.
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushinteger(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnionWith(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			// The other sequence is fetched with CheckObject as an IEnumerable<int> object, such
			// as another HashSet_int. A value of any other type raises an error through the catch.
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// UnionWith changes obj in place and nothing is returned to Lua. Example: {1,2} with
			// {2,3} becomes {1,2,3}.
			obj.UnionWith(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntersectWith(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Only values present in both are kept. Example: {1,2,3} intersected with {2,4}
			// becomes {2}.
			obj.IntersectWith(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExceptWith(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Every value found in the other sequence is removed. Example: {1,2,3} except {2,4}
			// becomes {1,3}.
			obj.ExceptWith(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SymmetricExceptWith(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Values are kept only if they occur in exactly one of the two. Example: {1,2,3} with
			// {2,4} becomes {1,3,4}.
			obj.SymmetricExceptWith(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSubsetOf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// An empty set is a subset of any sequence, including an empty one, so this pushes
			// true whenever obj is empty.
			bool o = obj.IsSubsetOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsProperSubsetOf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Proper means the other sequence must contain at least one extra value. Example:
			// {1,2} against {1,2,3} gives true, but against {1,2} gives false.
			bool o = obj.IsProperSubsetOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSupersetOf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			bool o = obj.IsSupersetOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsProperSupersetOf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Mirror of the proper-subset test. Example: {1,2,3} against {1,2} gives true, and
			// against {1,2,3} gives false.
			bool o = obj.IsProperSupersetOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Overlaps(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Overlaps pushes true as soon as one shared value exists. An empty set never overlaps
			// anything.
			bool o = obj.Overlaps(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEquals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 2);
			// Order and repeats in the other sequence do not matter. Example: {1,2} compared with
			// a sequence of 2,1,1 gives true.
			bool o = obj.SetEquals(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// The overload is picked by stack height, which counts the set itself. Two values copy
			// the whole set from array index 0, three add a start index, and four add a start
			// index and a maximum count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
				// CheckNumberArray<int> turns the second argument into an int[], and the copy is
				// written into that array.
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// The argument order is array, arrayIndex, count. Example: (arr, 1, 2) writes at
				// most two values into arr[1] and arr[2].
				obj.CopyTo(arg0, arg1, arg2);
				return 0;
			}
			// Any other stack height matches no overload and raises a Lua error that names the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.HashSet<int>.CopyTo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveWhere(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			// CheckDelegate wraps the Lua function as a Predicate<int>. RemoveWhere calls it on
			// each element during this call, and the number of removed elements is pushed back.
			System.Predicate<int> arg0 = (System.Predicate<int>)ToLua.CheckDelegate<System.Predicate<int>>(L, 2);
			int o = obj.RemoveWhere(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The pushed capacity is at least the requested value. Capacity can grow here without
			// any element being added.
			int o = obj.EnsureCapacity(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			// With only the set on the stack, TrimExcess shrinks to fit Count. With one extra
			// number, the second branch asks for that capacity instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
				obj.TrimExcess();
				return 0;
			}
			else if (count == 2)
			{
				System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)ToLua.CheckObject<System.Collections.Generic.HashSet<int>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.TrimExcess(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.HashSet<int>.TrimExcess");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateSetComparer(IntPtr L)
	{
		try
		{
			// The comparer factory takes no arguments, so no set is passed. Lua must call it with
			// dot syntax, HashSet_int.CreateSetComparer(), because a colon call adds an argument
			// and fails this check.
			ToLua.CheckArgsCount(L, 0);
			// The returned comparer treats two HashSet<int> instances as equal when they hold the
			// same values, not when they are the same object.
			System.Collections.Generic.IEqualityComparer<System.Collections.Generic.HashSet<int>> o = System.Collections.Generic.HashSet<int>.CreateSetComparer();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_HashSet_int(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count and, when counts tie, by the first
			// TypeChecker test that passes, in the written order. With one argument a comparer is
			// tried before a number, and a number before a sequence. With two arguments a sequence
			// plus comparer is tried before a capacity plus comparer. Reordering these branches
			// changes which constructor a given Lua call reaches.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				System.Collections.Generic.IEqualityComparer<int> arg0 = (System.Collections.Generic.IEqualityComparer<int>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<int>>(L, 1);
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// A single number becomes the initial capacity. The new set is still empty, so
				// Count is 0.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<int>>(L, 1))
			{
				// Duplicates in the source collapse. Example: a sequence of 3,3,5 yields a set
				// with Count 2.
				System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 1);
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<int>, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				System.Collections.Generic.IEnumerable<int> arg0 = (System.Collections.Generic.IEnumerable<int>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<int>>(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<int>>(L, 2);
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<int>>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.IEqualityComparer<int> arg1 = (System.Collections.Generic.IEqualityComparer<int>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<int>>(L, 2);
				System.Collections.Generic.HashSet<int> o = new System.Collections.Generic.HashSet<int>(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			// This is reached when no count and type pattern matched, for example three arguments
			// or a single string.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.HashSet<int>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, possibly null, to
		// the error handler.
		object o = null;

		try
		{
			// ToObject does no type check. The cast on the next line throws if the first argument
			// is not a HashSet<int>, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The object and a message about indexing a nil value are passed together, so the
			// handler has what it needs to report a property read on a nil receiver.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)o;
			// Capacity can exceed Count after EnsureCapacity and falls back after TrimExcess. It
			// is read-only from Lua.
			int ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.HashSet<int> obj = (System.Collections.Generic.HashSet<int>)o;
			// The comparer is the one the set was constructed with, or the default int comparer
			// when none was supplied through New.
			System.Collections.Generic.IEqualityComparer<int> ret = obj.Comparer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}
}
