/// <summary>
/// Exposes the collection type ROGameLibs.DoubleSequenceVector to Lua scripts through the
/// LuaInterface binding layer. Register must run first: it opens a class table, maps each
/// script-visible name to one of the static callbacks below, adds the constructor, indexer and
/// property accessors, and closes the table. Each callback reads its arguments from the Lua stack,
/// converts them to .NET values, calls the matching vector member and pushes any result back. The
/// return value is the number of Lua results pushed. Any .NET exception is caught and turned into a
/// Lua error rather than crossing back into native code.
/// </summary>
public class ROGameLibs_DoubleSequenceVectorWrap {
	public static void Register(LuaInterface.LuaState L) {
		// The base type is object and the third argument is null, so no parent class table is
		// given for script code to inherit members from.
		L.BeginClass(typeof(ROGameLibs.DoubleSequenceVector), typeof(object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// The indexer getter is registered twice, under the special ".geti" key and the plain
		// name, so both spellings call the same callback; the setter below is registered the same
		// way.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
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
		// Scripts construct instances by calling New, which dispatches on argument count and type.
		L.RegFunction("New", _CreateROGameLibs_DoubleSequenceVector);
		// Reading "this" yields a bound indexer object built by _this, whose get and set are
		// _get_this and _set_this.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		// Capacity is the only property with a setter; the other four properties are read-only
		// from Lua.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}
	
	/// <summary>
	/// Constructor callback. It chooses an overload from the number of stack arguments and, for a
	/// single argument, from its runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateROGameLibs_DoubleSequenceVector(System.IntPtr L) {
		try {
			// lua_gettop gives the argument count. The single-argument branches are tried in
			// order: ICollection, then DoubleSequenceVector, then int. The first type check that
			// passes decides the overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0) {
				var obj = new ROGameLibs.DoubleSequenceVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} 
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1)) {
				var arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				var obj = new ROGameLibs.DoubleSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} 
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.DoubleSequenceVector>(L, 1)) {
				var arg0 = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.ToObject(L, 1);
				var obj = new ROGameLibs.DoubleSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} 
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1)) {
				// lua_tonumber returns a double, and the cast truncates toward zero, so passing
				// 10.9 gives 10 and -1.5 gives -1.
				var arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				var obj = new ROGameLibs.DoubleSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} 
			else if (count == 2) {
				// The two-argument form is taken on count alone. No earlier type test is made, so
				// a mismatched first or second argument is caught by these check calls, which
				// report the error.
				var arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				var arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				var obj = new ROGameLibs.DoubleSequenceVector(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// This is reached for zero matches, such as three arguments or one argument of an
			// unsupported type.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.DoubleSequenceVector.New");
		}
		catch(System.Exception e) {
			// Any exception thrown by the constructor or by the argument checks is turned into a
			// Lua error. The returned value is what the Lua runtime gets back.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter used by the bound "this" object. Its body matches get_Item: the receiver is at stack
	/// slot 1 and the index at slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			// The index is truncated to int and passed unchanged. It is not shifted from Lua's
			// 1-based convention, so scripts must use the vector's own index base.
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The value to store must already be an object of type
			// ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t. A plain Lua number or table
			// fails the check and raises an error.
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L) {
		try {
			// The receiver is copied to the top of the stack so that tolua_bindthis can pair it
			// with the getter and setter. The single result returned is what this call leaves on
			// the stack.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnPool(System.IntPtr L) {
		try {
			// Exactly one argument, the receiver, is accepted. An extra or missing argument raises
			// an error before ReturnPool runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// This is static, so there is no receiver: slot 1 must convert to a HandleRef and slot
			// 2 must be a boolean. The pair is handed to the static GetFromPool.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			var arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			var o = ROGameLibs.DoubleSequenceVector.GetFromPool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPool(System.IntPtr L) {
		try {
			// ClearPool takes no arguments at all. Calling it with a receiver, as obj:ClearPool(),
			// passes one argument and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.DoubleSequenceVector.ClearPool();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPtr(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var o = obj.getPtr();
			// The pointer value is pushed with PushValue rather than PushObject, unlike the object
			// results elsewhere in this class.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			// Dispose is called on the receiver only. The Lua-side reference stays on the script's
			// stack or in its variables after this returns.
			obj.Dispose();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			// Same truncation as in _get_this: 3.99 becomes index 3. Out-of-range indices surface
			// as whatever exception the vector throws, which the catch turns into a Lua error.
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Elements are stored by reference type, so the checked object itself is passed to the
			// indexer setter.
			var arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L) {
		try {
			// CopyTo has three overloads, chosen by argument count alone: 2, 3 or 5 values
			// including the receiver. A count of 4 or any other count falls through to the error
			// below.
			var count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2) {
				var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
				// CheckObjectArray converts the Lua argument into a .NET array of the element
				// type, which becomes the copy destination.
				var arrau0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 2);
				obj.CopyTo(arrau0);
				return 0;
			} 
			else if (count == 3) {
				var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
				var arrau0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 2);
				// With three arguments the extra number is the starting position in the
				// destination array. For example, v:CopyTo(arr, 2) calls CopyTo(arrau0, 2).
				var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arrau0, arg0);
				return 0;
			} 
			else if (count == 5) {
				var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
				// In the five-argument form the order is receiver, source index, destination
				// array, destination index and element count. The source index comes before the
				// array, unlike the shorter forms.
				var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				var arrau1 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 3);
				var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				var arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arrau1, arg1, arg2);
				return 0;
			}
			// An unmatched argument count gets an explicit Lua error here instead of an exception.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleSequenceVector.CopyTo");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var o = obj.GetEnumerator();
			// The enumerator is pushed with PushSealed, a different push path from the PushObject
			// used for vectors and elements.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 2);
			// Exactly two arguments are required: the receiver and one element of the element
			// type. A vector argument is rejected here; AddRange takes that case.
			obj.Add(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			// The source must itself be a DoubleSequenceVector. Other collections are not
			// accepted, even though the constructor accepts an ICollection.
			var arg0 = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both numbers are truncated to int. The resulting range object is pushed back as a
			// new Lua value.
			var o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 3);
			// The position comes first and the element second, matching the two stack slots read
			// above.
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 3);
			// The inserted items come from another vector passed at slot 3, placed starting at the
			// truncated position from slot 2.
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The position is passed through after truncation with no range check here, so an
			// invalid position is reported by the vector's own exception through the catch block.
			obj.RemoveAt(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The two numbers are passed as the start position and the count, in stack order.
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Repeat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Repeat is static, so slot 1 is the element to repeat rather than a vector, and slot
			// 2 is the count. For example, Repeat(e, 3) builds a new vector from e and 3.
			var arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_double_t>(L, 1);
			var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = ROGameLibs.DoubleSequenceVector.Repeat(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L) {
		try {
			// With one argument the whole vector is reversed. With three, the two numbers give the
			// start and count of the section. Two arguments fall through to the error.
			var count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1) {
				var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
				obj.Reverse();
				return 0;
			} 
			else if (count == 3) {
				var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
				var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleSequenceVector.Reverse");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			var obj = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 1);
			var arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var arg1 = (ROGameLibs.DoubleSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleSequenceVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L) {
		// The property accessors read the receiver with ToObject and a direct cast instead of
		// CheckObject. A nil receiver therefore becomes null, and reading the property throws
		// inside the try block.
		object o = null;
		
		try {
			// o is assigned before the cast so the catch can pass the raw receiver along with a
			// message about indexing a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			var ret = arg0.IsFixedSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsReadOnly(System.IntPtr L) {
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			var ret = arg0.IsReadOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L) {
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			var ret = arg0.Capacity;
			// Capacity and Count are pushed as Lua integers, while the boolean properties use
			// lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L) {
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			var ret = arg0.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSynchronized(System.IntPtr L) {
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			var ret = arg0.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L) {
		object o = null;
		
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			var arg0 = (ROGameLibs.DoubleSequenceVector)o;
			// The new capacity is truncated like every other numeric argument: 16.7 sets 16.
			var arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			arg0.Capacity = arg1;
			return 0;
		}
		catch(System.Exception e) {
			// The setter shares the getter's nil-receiver message, so the same text appears
			// whether Capacity was read or assigned on nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
	
}
