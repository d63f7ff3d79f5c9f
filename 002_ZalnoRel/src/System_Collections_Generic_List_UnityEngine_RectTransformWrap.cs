/// <summary>
/// Exposes System.Collections.Generic.List&lt;RectTransform&gt; to Lua scripts through the ToLua
/// binding layer. Register declares the Lua-visible class and maps Lua names to static callbacks,
/// so it has to run against a LuaState before scripts can use the type. Each callback reads its
/// receiver and arguments from the Lua stack at 1-based positions, calls the matching List member,
/// pushes any result, and returns how many values it pushed. Where .NET has several overloads, the
/// callback picks one by the argument count from lua_gettop, and adds a runtime type test when two
/// overloads share a count. Every callback catches exceptions and passes them to toluaL_exception
/// instead of letting them escape.
/// </summary>
public class System_Collections_Generic_List_UnityEngine_RectTransformWrap
{
	/// <summary>
	/// Builds the Lua class table for the list type. Every RegFunction and RegVar call sits between
	/// BeginClass and EndClass, so each registration lands on this class and not on one opened
	/// elsewhere.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names System.Object as the base type. The string is the name Lua
		// scripts see for this class.
		L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.RectTransform>), typeof(System.Object), "List_UnityEngine_RectTransform");
		// Two names lead to the same indexer callback, ".geti" and "get_Item", and
		// ".seti"/"set_Item" below follow the same pattern. Both spellings therefore give
		// identical bounds checks and zero-based indexing.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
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
		// Lua code creates instances through "New". The constructor overload is chosen at call
		// time from the number and types of the arguments.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_UnityEngine_RectTransform);
		// "this" has a getter and no setter. Its getter binds the _get_this/_set_this pair, which
		// index the list the same way get_Item and set_Item do.
		L.RegVar("this", _this, null);
		// String conversion is delegated to the shared ToLua helper. This class does not format
		// the list itself.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Capacity gets both a getter and a setter, so Lua can read it and assign to it.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		// The null setter makes Count read-only from Lua. Only Add, Remove, Clear and similar
		// calls change it.
		L.RegVar("Count", get_Count, null);
		L.EndClass();
	}

	/// <summary>
	/// Picks one of three List constructors from the Lua arguments. It pushes the new list and
	/// returns 1, or raises a Lua error when no overload fits.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_UnityEngine_RectTransform(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is the argument count
			// because "New" has no receiver.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// No arguments gives an empty list with the default capacity.
			if (count == 0)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = new System.Collections.Generic.List<UnityEngine.RectTransform>();
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// A single number is read as an initial capacity, and the fractional part is
				// truncated: 10.7 becomes 10. This branch is tested before the IEnumerable branch,
				// so a numeric argument always picks the capacity constructor. A negative capacity
				// throws inside the List constructor, and the catch below reports it.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = new System.Collections.Generic.List<UnityEngine.RectTransform>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>>(L, 1))
			{
				// ToObject is used without a further check because CheckTypes has already
				// confirmed the argument is an IEnumerable<RectTransform>. The new list holds the
				// same element references in enumeration order.
				System.Collections.Generic.IEnumerable<UnityEngine.RectTransform> arg0 = (System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = new System.Collections.Generic.List<UnityEngine.RectTransform>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				return 1;
			}
			// Reached for any other count or type combination, such as two arguments or a single
			// string.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<UnityEngine.RectTransform>.New");
		}
		catch (System.Exception e)
		{
			// Any .NET exception from argument reading or construction is handed to
			// toluaL_exception, and its return value becomes this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter half of the "this" binding. Its body matches get_Item exactly, so indexing through
	/// "this" and through get_Item behaves the same.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// Expects exactly two stack values, the list and the index. Any other count fails
			// before the list is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// luaL_checknumber yields a double, and the cast truncates toward zero: 2.9 becomes 2
			// and -0.5 becomes 0. Values far outside the Int32 range convert to an unspecified
			// integer in an unchecked context.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// List indexing is zero-based, so a Lua script passing 1 gets the second element. An
			// index below 0 or at or above Count throws ArgumentOutOfRangeException, and the catch
			// turns it into a Lua error.
			UnityEngine.RectTransform o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter half of the "this" binding. It is identical to set_Item: three stack values in (list,
	/// index, element) and nothing pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver at position 1, which a Lua colon call supplies
			// automatically.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.RectTransform));
			// Replaces an existing slot only. An index equal to Count throws rather than
			// appending, so Lua code must use Add or Insert to grow the list.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Implements the "this" property getter. It leaves one value on the stack that tolua_bindthis
	/// has tied to the _get_this and _set_this callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Pushes a copy of the receiver at stack position 1 onto the top. This order is needed
			// because tolua_bindthis is called right after and works on the stack.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			// Passes the two indexer callbacks as function references, so a change to _get_this or
			// _set_this alters every "this" access.
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			// Reports one return value, the bound object that tolua_bindthis left on the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both ".geti" and "get_Item". Lua gets the element at a zero-based index, and index 0
	/// in a three-item list returns the first element.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// The index is truncated toward zero before the bounds check, so 0.99 reads element 0
			// and is not rejected.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// A slot that holds null yields null, which is what gets pushed to Lua.
			UnityEngine.RectTransform o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs both ".seti" and "set_Item". It overwrites one existing slot and returns nothing to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			// Exactly three stack values are required: list, index and element.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The element goes through CheckObject for RectTransform before the assignment, so a
			// value of another type fails here and the list is left unchanged.
			UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.RectTransform));
			// Count stays the same. Writing at index Count or beyond throws instead of extending
			// the list.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one element to the end of the list. Count rises by one, and Capacity grows
	/// automatically when it is exceeded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			// The receiver plus exactly one element. Lua code cannot pass several elements at once
			// here and should use AddRange for that.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// Duplicates are allowed, so adding the same RectTransform twice stores it twice.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.Add(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends every element of a .NET IEnumerable&lt;RectTransform&gt;, in enumeration order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// The generic CheckObject requires an object that already implements
			// IEnumerable<RectTransform>. An argument that does not implement it fails here,
			// before AddRange runs.
			System.Collections.Generic.IEnumerable<UnityEngine.RectTransform> arg0 = (System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a ReadOnlyCollection view wrapping this list. Later changes to the list show through
	/// the view, but the view itself cannot be changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// No elements are copied, so the view always reflects the list's current Count and
			// contents.
			System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.RectTransform> o = obj.AsReadOnly();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Searches a list that is already sorted and dispatches on argument count: 2 means (item), 3
	/// means (item, comparer), and 5 means (index, count, item, comparer). A count of 4 matches no
	/// branch and raises an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		try
		{
			// The count includes the list itself, which is why the one-argument .NET overload sits
			// in the count == 2 branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				// A hit returns the zero-based index. A miss returns the bitwise complement of the
				// insertion point: if the item would go at index 2, the result is ~2 = -3. Lua
				// code can recover the insertion point as -result - 1.
				System.Int32 o = obj.BinarySearch(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Collections.Generic.IComparer<UnityEngine.RectTransform> arg1 = (System.Collections.Generic.IComparer<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.RectTransform>>(L, 3);
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				// In this form the search covers only [index, index + count), and that range must
				// be sorted under the same comparer for the result to mean anything. For example,
				// index 2 and count 3 searches slots 2, 3 and 4.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.RectTransform arg2 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.RectTransform));
				System.Collections.Generic.IComparer<UnityEngine.RectTransform> arg3 = (System.Collections.Generic.IComparer<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.RectTransform>>(L, 5);
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			// Covers argument counts 0, 1, 4 and anything above 5.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.BinarySearch");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes all elements so that Count becomes 0. Capacity is left as it was, and TrimExcess
	/// shrinks it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Tests membership with the default equality comparer for RectTransform and pushes a Lua
	/// boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// The scan is linear, so its cost grows with Count. For repeated lookups on large
			// lists, a separate index may be preferable.
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Copies elements into a .NET RectTransform array. Argument count selects the form: 2 means
	/// (array), 3 means (array, arrayIndex), and 5 means (index, array, arrayIndex, count). Nothing
	/// is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				// CheckObjectArray gets the array argument ready as RectTransform[]. The copy
				// writes into that array, so the caller sees the elements only if it holds the
				// same array object.
				UnityEngine.RectTransform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.RectTransform>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.RectTransform>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Writing starts at arrayIndex. The array must have room for Count elements from
				// that point, or List.CopyTo throws.
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RectTransform[] arg1 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.RectTransform>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Copies count elements starting at list position index. For a list [a, b, c, d],
				// CopyTo(1, arr, 0, 2) puts b in arr[0] and c in arr[1].
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			// A count of 4 has no matching overload and ends here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.CopyTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true if at least one element satisfies the Lua-supplied predicate. The scan stops at
	/// the first match.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// CheckDelegate turns the Lua argument into a Predicate<RectTransform>, so a Lua
			// function can serve as the test. The predicate runs once for each element visited.
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			System.Boolean o = obj.Exists(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the first element, in index order, for which the predicate is true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			// When nothing matches, Find returns null, and that null is what gets pushed. A stored
			// null element that matches looks the same to the caller.
			UnityEngine.RectTransform o = obj.Find(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new list holding every matching element in original order. The elements are the
	/// same references, and later changes to either list do not affect the other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			// Even with no matches the result is an empty list, not null.
			System.Collections.Generic.List<UnityEngine.RectTransform> o = obj.FindAll(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the zero-based index of the first element matching the predicate, or -1. The forms
	/// are (pred), (start, pred) and (start, count, pred).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
				System.Int32 o = obj.FindIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<UnityEngine.RectTransform> arg1 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 3);
				// Searches from start to the end. Start may equal Count, which finds nothing and
				// returns -1, but anything larger throws.
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<UnityEngine.RectTransform> arg2 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 4);
				// Searches only [start, start + count). For example, start 2 and count 3 checks
				// indices 2, 3 and 4.
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.FindIndex");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like Find, but scans from the end, so it returns the matching element with the highest
	/// index, or null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			UnityEngine.RectTransform o = obj.FindLast(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backward counterpart of FindIndex, returning the highest matching index or -1. It has the
	/// same three argument-count forms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<UnityEngine.RectTransform> arg1 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 3);
				// Searches backward from start down to index 0. Start must be a valid index unless
				// the list is empty.
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<UnityEngine.RectTransform> arg2 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 4);
				// Checks count elements going backward from start. For example, start 5 and count
				// 3 checks indices 5, 4 and 3, so start - count + 1 must not be negative.
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.FindLastIndex");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the Lua-supplied action once per element in index order. If the action changes the
	/// list, List.ForEach throws InvalidOperationException, which the catch reports.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Action<UnityEngine.RectTransform> arg0 = (System.Action<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.RectTransform>>(L, 2);
			obj.ForEach(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes an enumerator over the list for use from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			// Assigning to the non-generic IEnumerator interface boxes the List enumerator struct,
			// so Lua drives one shared boxed instance. Changing the list while enumerating makes
			// that enumerator throw on its next step.
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new list holding count elements starting at index. It is a shallow copy, so the
	/// RectTransform references are shared but the lists are separate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Throws if index or count is negative, or if index + count exceeds Count. For a list
			// of 5, GetRange(3, 3) fails.
			System.Collections.Generic.List<UnityEngine.RectTransform> o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the zero-based position of the first occurrence of an element, or -1. The forms are
	/// (item), (item, index) and (item, index, count).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 o = obj.IndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Searching begins at index and runs to the end, so occurrences before index are
				// ignored.
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Searches only [index, index + count). For example, IndexOf(x, 1, 2) looks at
				// slots 1 and 2 only.
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.IndexOf");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Places an element at a zero-based position and shifts later elements up by one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.RectTransform));
			// Index may equal Count, which appends. For a list of 3, Insert(3, x) adds at the end
			// and Insert(4, x) throws.
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Inserts every element of an IEnumerable&lt;RectTransform&gt; at a zero-based position, in
	/// order, and shifts existing elements up by the number inserted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<UnityEngine.RectTransform> arg1 = (System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.RectTransform>>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the index of the last occurrence of an element, or -1. The forms are (item), (item,
	/// index) and (item, index, count), and the longer forms search backward from index.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Checks count slots going backward from index. For example, LastIndexOf(x, 4, 2)
				// examines slots 4 and 3.
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.LastIndexOf");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes only the first occurrence of an element and pushes whether anything was removed.
	/// Later duplicates stay in the list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// False means no equal element was present, and the list is unchanged.
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every element matching the predicate and pushes the number removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			// The result is a count, not an index. With no matches it is 0 and the list keeps its
			// order and contents.
			System.Int32 o = obj.RemoveAll(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the element at a zero-based position and shifts later elements down by one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The index must be below Count. After removing at 0, what was element 1 becomes
			// element 0.
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes count elements starting at index, so Count drops by count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// For a list [a, b, c, d], RemoveRange(1, 2) leaves [a, d]. A count of 0 is allowed
			// and changes nothing.
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reverses element order in place, either for the whole list (receiver only) or for a
	/// sub-range (index, count). Nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Only the slots from index to index + count - 1 are reversed. For [a, b, c, d,
				// e], Reverse(1, 3) gives [a, d, c, b, e].
				obj.Reverse(arg0, arg1);
				return 0;
			}
			// A count of 2 matches no overload and ends here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.Reverse");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sorts in place, with four forms: none, an IComparer, a Comparison delegate, or (index,
	/// count, comparer). The two single-argument forms share a count and are told apart by a type
	/// test.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				// With no argument, the default comparer for RectTransform decides the order. If
				// that comparer cannot order the elements, List.Sort throws and the catch reports
				// it.
				obj.Sort();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<UnityEngine.RectTransform>>(L, 2))
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				// The IComparer test comes before the Comparison test. An argument that passes the
				// first test always takes this branch, and ToObject can be used because the type
				// is already checked.
				System.Collections.Generic.IComparer<UnityEngine.RectTransform> arg0 = (System.Collections.Generic.IComparer<UnityEngine.RectTransform>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<UnityEngine.RectTransform>>(L, 2))
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				// This branch takes a Comparison delegate, which lets Lua pass a comparison
				// function. It returns a negative, zero or positive value for each pair.
				System.Comparison<UnityEngine.RectTransform> arg0 = (System.Comparison<UnityEngine.RectTransform>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.IComparer<UnityEngine.RectTransform> arg2 = (System.Collections.Generic.IComparer<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.RectTransform>>(L, 4);
				// Only [index, index + count) is sorted, using the given comparer, and elements
				// outside that range stay where they are.
				obj.Sort(arg0, arg1, arg2);
				return 0;
			}
			// Covers argument counts 3 and above 4, and a single argument that is neither a
			// comparer nor a comparison.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.RectTransform>.Sort");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a new RectTransform array with Count elements, copied in order. Later changes to the
	/// list do not affect the array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			UnityEngine.RectTransform[] o = obj.ToArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Asks the list to cut Capacity down toward Count to free unused slots. The elements are not
	/// changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			obj.TrimExcess();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true if the predicate holds for every element. It stops at the first failure, and an
	/// empty list yields true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.RectTransform>));
			System.Predicate<UnityEngine.RectTransform> arg0 = (System.Predicate<UnityEngine.RectTransform>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.RectTransform>>(L, 2);
			// The predicate may run fewer times than Count, because it stops as soon as one
			// element fails.
			System.Boolean o = obj.TrueForAll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter for Capacity. It reads the receiver with ToObject and a direct cast instead
	/// of CheckObject, and the catch supplies its own message text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver that was read, possibly
		// null, to toluaL_exception.
		object o = null;

		try
		{
			// When the receiver is nil, the cast gives null and reading Capacity throws. The error
			// is then reported with the "attempt to index Capacity on a nil value" text below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)o;
			System.Int32 ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This toluaL_exception overload also receives the object and a message, unlike the
			// method callbacks above.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	/// <summary>
	/// Property getter for Count, following the same pattern as get_Capacity: a direct cast, then a
	/// push of the integer value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver produces the Count-specific message in place of a generic one.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	/// <summary>
	/// Property setter for Capacity. It reads the receiver from stack position 1 and the new value
	/// from position 2, and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<UnityEngine.RectTransform> obj = (System.Collections.Generic.List<UnityEngine.RectTransform>)o;
			// The new capacity is truncated toward zero, so 8.9 becomes 8.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setting Capacity below the current Count throws ArgumentOutOfRangeException. For a
			// list of 5, Capacity = 4 fails while Capacity = 5 is allowed.
			obj.Capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
