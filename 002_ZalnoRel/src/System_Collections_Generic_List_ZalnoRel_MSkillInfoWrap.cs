/*
 * Exposes System.Collections.Generic.List<ZalnoRel.MSkillInfo> to Lua scripts through the ToLua
 * binding layer. Register must run against a LuaState before any script touches the type: it opens
 * a class entry, binds each Lua-visible name to a static callback below, adds Capacity and Count
 * as properties, then closes the entry. Each callback reads the list from Lua stack slot 1 and its
 * arguments from the following slots, calls the matching List member, pushes any result and
 * returns how many values it pushed. Overloads are chosen by argument count, with a type check
 * where two overloads share a count, and each callback turns a thrown exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback works only on the Lua stack it is handed and on the
/// list object found there, so many lists can share these functions.
/// </summary>
public class System_Collections_Generic_List_ZalnoRel_MSkillInfoWrap
{
	/// <summary>
	/// Registers the bindings into the class currently being built on L; the BeginClass/EndClass
	/// pair must bracket every RegFunction and RegVar call, or the entries land in the wrong table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The Lua-side name is the flattened string given here, and System.Object is declared as
		// the base, so scripts reach this type under that name rather than under the C# generic
		// name.
		L.BeginClass(typeof(System.Collections.Generic.List<ZalnoRel.MSkillInfo>), typeof(System.Object), "List_ZalnoRel_MSkillInfo");
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("Slice", Slice);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		// Both the dotted names and the plain get_Item/set_Item names point at the same two
		// callbacks, so integer indexing and an explicit method call run identical code and share
		// the same zero-based index rule.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		// New is bound to the constructor dispatcher near the end, which chooses between the
		// empty, capacity and copy constructors from the arguments given.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_ZalnoRel_MSkillInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Capacity gets a getter and a setter, while Count is given null for its setter, so Lua
		// can read Count but has no registered way to assign it.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	/// <summary>
	/// Appends one element at the end; CheckArgsCount demands exactly the list plus one value, so a
	/// call with a missing or extra argument raises a Lua error before the list is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			// CheckObject validates that slot 2 holds an MSkillInfo before the cast, so a wrong
			// type is reported as a Lua argument error instead of an invalid cast.
			ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of a second sequence, which must already be a C# IEnumerable of
	/// MSkillInfo on the Lua side, for example another list made with New.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo> arg0 = (System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a read-only wrapper over this list; later Add or Remove calls on the list show
	/// through the wrapper, because AsReadOnly wraps rather than snapshots.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Collections.ObjectModel.ReadOnlyCollection<ZalnoRel.MSkillInfo> o = obj.AsReadOnly();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes three BinarySearch overloads, told apart only by argument count: 2 searches with the
	/// default comparer, 3 adds an IComparer, 5 searches the range (index, count) with a comparer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The list must already be sorted by the same ordering the search uses; a miss returns
			// the bitwise complement of the insertion point, so if the value belongs at index 2
			// the result pushed to Lua is -3.
			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int o = obj.BinarySearch(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo> arg1 = (System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>>(L, 3);
				int o = obj.BinarySearch(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				// In the range form the numbers are cast with (int), which truncates toward zero,
				// so an index of 2.9 from Lua is used as 2; the range must lie inside the list or
				// List throws.
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				ZalnoRel.MSkillInfo arg2 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 4);
				System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo> arg3 = (System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>>(L, 5);
				int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// A count of 4, or any count not handled above, reaches this error rather than
			// guessing which overload was meant.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.BinarySearch");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Empties the list in place; Count becomes 0 while Capacity is left as List keeps it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the default equality comparer for MSkillInfo, so the result depends on how that type
	/// defines equality; pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
			bool o = obj.Contains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CopyTo overloads by count: 2 copies all into an array from its start, 3 copies all starting
	/// at an array offset, 5 copies count items from a list index into the array at an offset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, the list included, which is why the
			// one-argument C# overload is matched by a count of 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MSkillInfo>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MSkillInfo>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				// Argument order here follows List.CopyTo(index, array, arrayIndex, count): the
				// source index comes before the array, unlike the shorter forms where the array is
				// first.
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZalnoRel.MSkillInfo[] arg1 = ToLua.CheckObjectArray<ZalnoRel.MSkillInfo>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.CopyTo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Grows the backing store to at least the requested size and pushes the resulting capacity; a
	/// request at or below the current capacity leaves it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.EnsureCapacity(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua function in slot 2 is converted by CheckDelegate into a Predicate, so it is called
	/// once per element until it returns true; the answer is pushed as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			bool o = obj.Exists(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the first element the predicate accepts; when none matches, the default MSkillInfo is
	/// pushed instead of raising an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			ZalnoRel.MSkillInfo o = obj.Find(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a new list of the matches and pushes it as a separate object, so changes to the
	/// result do not add or remove elements of the source list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = obj.FindAll(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FindIndex overloads by count: 2 searches the whole list, 3 starts at a given index, 4
	/// searches count items from a start index; every form pushes -1 when nothing matches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
				int o = obj.FindIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<ZalnoRel.MSkillInfo> arg1 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 3);
				int o = obj.FindIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				// With arguments (2, 3, pred) the search covers indexes 2, 3 and 4; a start or
				// count that runs past the end makes List throw, which the catch turns into a Lua
				// error.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<ZalnoRel.MSkillInfo> arg2 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 4);
				int o = obj.FindIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.FindIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scans from the end and pushes the last element the predicate accepts, or the default
	/// MSkillInfo when none does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			ZalnoRel.MSkillInfo o = obj.FindLast(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors FindIndex but walks backward; in the 3 and 4 argument forms the number is the index
	/// where the backward scan begins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
				int o = obj.FindLastIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<ZalnoRel.MSkillInfo> arg1 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 3);
				int o = obj.FindLastIndex(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// For (5, 3, pred) the backward scan looks at indexes 5, 4 and 3, so the count
				// reaches toward the front of the list rather than the end.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<ZalnoRel.MSkillInfo> arg2 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 4);
				int o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.FindLastIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the Lua action once for each element in order; if the action changes the list,
	/// List.ForEach throws and the error surfaces in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Action<ZalnoRel.MSkillInfo> arg0 = (System.Action<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Action<ZalnoRel.MSkillInfo>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// List.Enumerator is a struct, so it is pushed with PushValue rather than the reference-type
	/// Push used elsewhere in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo>.Enumerator o = obj.GetEnumerator();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a new list holding count elements starting at index; for a list of five, GetRange(1,
	/// 3) yields the elements at 1, 2 and 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = obj.GetRange(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same (start, length) pair as GetRange and is checked the same way, requiring
	/// exactly three stack values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Slice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = obj.Slice(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IndexOf overloads by count: 2 searches the whole list, 3 starts at an index, 4 searches
	/// count items from that index; -1 is pushed on a miss.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int o = obj.IndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				// The start index is zero-based with no shift from Lua's 1-based habit, so passing
				// 1 skips the first element.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.IndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = obj.IndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.IndexOf");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts at a zero-based position; an index equal to Count appends, and anything larger or
	/// negative makes List throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo arg1 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts a whole sequence at one position, keeping its order; the sequence must be a C#
	/// IEnumerable of MSkillInfo, not a plain Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo> arg1 = (System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LastIndexOf searches backward; in the 3 and 4 argument forms the number is the index where
	/// the backward search starts, and -1 is pushed when nothing is found.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int o = obj.LastIndexOf(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.LastIndexOf(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.LastIndexOf");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first equal element and pushes true if one was removed, false if none
	/// matched; later duplicates stay in the list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			ZalnoRel.MSkillInfo arg0 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 2);
			bool o = obj.Remove(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed, so 0 means the
	/// list is unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			int o = obj.RemoveAll(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Deletes the element at a zero-based index and shifts later elements down by one; for a list
	/// of three, RemoveAt(3) throws because valid indexes are 0 to 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index; RemoveRange(1, 2) on five elements leaves those
	/// that were at 0, 3 and 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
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

	/// <summary>
	/// Reverse overloads by count: 1 reverses the whole list, 3 reverses count items from index; 2
	/// has no matching overload and raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e]; only the three items
				// from index 1 move.
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.Reverse");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sort reorders the list in place and pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		try
		{
			// With two values the IComparer check runs before the Comparison check, so an object
			// that satisfies IComparer is never sent down the delegate branch; a value passing
			// neither check reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The parameterless sort needs MSkillInfo to have a default ordering; if it has
				// none, List throws and the catch reports it to Lua.
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				obj.Sort();
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>>(L, 2))
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo> arg0 = (System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>>(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Comparison<ZalnoRel.MSkillInfo>>(L, 2))
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				System.Comparison<ZalnoRel.MSkillInfo> arg0 = (System.Comparison<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Comparison<ZalnoRel.MSkillInfo>>(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				// The four-value form sorts only count items starting at index with the given
				// comparer, leaving elements outside that range in place.
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo> arg2 = (System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IComparer<ZalnoRel.MSkillInfo>>(L, 4);
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.Sort");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new array holding the current elements, so later changes to the list are not seen
	/// through it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			ZalnoRel.MSkillInfo[] o = obj.ToArray();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets List shrink Capacity toward Count; it has no argument and pushes no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			obj.TrimExcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the predicate on each element and pushes false at the first rejection; an empty list
	/// yields true, since no element can fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			System.Predicate<ZalnoRel.MSkillInfo> arg0 = (System.Predicate<ZalnoRel.MSkillInfo>)ToLua.CheckDelegate<System.Predicate<ZalnoRel.MSkillInfo>>(L, 2);
			bool o = obj.TrueForAll(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both .geti and get_Item; the index goes to the C# indexer unchanged, so list[0] is the
	/// first element and an index equal to Count throws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo o = obj[arg0];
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
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MSkillInfo>>(L, 1);
			// The casting of a Lua number with (int) truncates toward zero, so 1.7 writes slot 1;
			// the slot must already exist, because the indexer never grows the list.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MSkillInfo arg1 = (ZalnoRel.MSkillInfo)ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses the constructor from the arguments rather than the declared signature, returning the
	/// new list as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_ZalnoRel_MSkillInfo(IntPtr L)
	{
		try
		{
			// Here the stack holds only constructor arguments, with no receiver, so a count of 0
			// means New was called with nothing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = new System.Collections.Generic.List<ZalnoRel.MSkillInfo>();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// The int check comes before the sequence check, so a number is always taken as an
				// initial capacity; New(10) makes an empty list with room for ten.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = new System.Collections.Generic.List<ZalnoRel.MSkillInfo>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>>(L, 1))
			{
				// Copies the elements of the given sequence into the new list, so the new list and
				// the source hold separate element slots from then on.
				System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo> arg0 = (System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<ZalnoRel.MSkillInfo>>(L, 1);
				System.Collections.Generic.List<ZalnoRel.MSkillInfo> o = new System.Collections.Generic.List<ZalnoRel.MSkillInfo>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any other argument count, or a single value that is neither a number nor a matching
			// sequence, ends here with an error naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<ZalnoRel.MSkillInfo>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters use ToObject instead of CheckObject, so a nil receiver yields null and the
	/// cast succeeds; the first member access then throws and reaches the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			// The object is stored outside the try so the catch can still pass it to the exception
			// helper together with a message naming the property.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)o;
			int ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Setting Capacity below the current Count makes List throw, so scripts can shrink capacity
	/// only down to the number of stored elements.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Count is the number of stored elements, not Capacity, so New(10) reports Count 0 until
	/// elements are added.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<ZalnoRel.MSkillInfo> obj = (System.Collections.Generic.List<ZalnoRel.MSkillInfo>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
}
