/// <summary>
/// Exposes ROGameLibs.UIntVector to Lua scripts through the tolua LuaInterface binding layer.
/// Register is called once while the Lua state is being set up: it opens a class table for the
/// type, maps each Lua-visible name to one of the static callbacks below, and closes the table.
/// Every callback follows the same pattern. It reads its arguments from the Lua stack by position,
/// with the receiver at index 1 for instance members, and calls the matching UIntVector member. It
/// then pushes any result and returns how many values it pushed. Any C# exception is caught and
/// turned into a Lua error instead of escaping into native code.
/// </summary>
public class ROGameLibs_UIntVectorWrap {
	/// <summary>
	/// The BeginClass/EndClass pair must bracket every RegFunction and RegVar call, because
	/// registrations land in whichever class table is currently open.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// The base type is given as object, so Lua sees no inherited wrapper members beyond what
		// is registered here. The null third argument supplies no explicit name.
		L.BeginClass(typeof(ROGameLibs.UIntVector), typeof(object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// tolua routes integer subscripts such as v[0] through the .geti entry. The index reaches
		// the C# indexer unchanged, so Lua code uses zero-based positions here, not Lua's usual
		// one-based ones.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		// Integer-subscript assignment such as v[0] = 5 is routed through .seti to the same
		// set_Item callback that named calls use.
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
		L.RegFunction("Contains", Contains);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		// Lua calls UIntVector.New(...) to construct instances. The overload is chosen at run time
		// by argument count and type.
		L.RegFunction("New", _CreateROGameLibs_UIntVector);
		// this is a read-only variable. Reading it yields a proxy whose subscripts go through
		// _get_this and _set_this.
		L.RegVar("this", _this, null);
		// tostring on a wrapped vector uses the shared ToLua formatter rather than a
		// UIntVector-specific method.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Properties are registered with RegVar. A null setter makes the property read-only from
		// Lua; only Capacity gets a setter.
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}
	
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer under ahead-of-time compilation. Every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateROGameLibs_UIntVector(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments passed. It is the only key used to pick
			// among the overloads below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				ROGameLibs.UIntVector obj = new ROGameLibs.UIntVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1)) {
				System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.UIntVector obj = new ROGameLibs.UIntVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.UIntVector>(L, 1)) {
				ROGameLibs.UIntVector arg0 = (ROGameLibs.UIntVector)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.UIntVector obj = new ROGameLibs.UIntVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1)) {
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.UIntVector obj = new ROGameLibs.UIntVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2) {
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.UIntVector obj = new ROGameLibs.UIntVector(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
	        // Reached for zero matches among one-argument forms, or for three or more arguments.
	        // The error is raised by name so the script sees which call failed.
	        return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.UIntVector.New");
		}
		catch(System.Exception e) {
			// toluaL_exception turns the caught C# exception into a Lua error. Letting it
			// propagate across the native boundary instead is not supported.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter behind the this proxy. It expects exactly the receiver and an index, and reads
	/// obj[index] the same way get_Item does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Setter behind the this proxy. It expects the receiver, a zero-based index and the new value,
	/// and pushes nothing, so it returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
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
			// The receiver at index 1 is copied to the stack top because tolua_bindthis works on
			// the value there, leaving the original argument in place.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			// Binds the getter and setter pair to the pushed value, and the bound value is the
			// single result returned to Lua.
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls the instance ReturnPool on the receiver and pushes nothing back. GetFromPool and
	/// ClearPool are the static counterparts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Static member, so stack index 1 holds the first real argument, not a receiver. It takes a
	/// HandleRef plus a flag and pushes the UIntVector that GetFromPool returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// StackTraits<HandleRef>.Check reads the struct from the stack and raises a Lua error
			// if the value there is not a HandleRef.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.UIntVector o = ROGameLibs.UIntVector.GetFromPool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments at all. Passing any value, including the vector itself with colon syntax,
	/// fails the zero-count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.UIntVector.ClearPool();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the receiver's HandleRef to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPtr(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// PushValue is used because HandleRef is a struct, and the value form mirrors how
			// GetFromPool reads one back with StackTraits.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to the receiver's Dispose. After a wrapper callback has run, later calls on the
	/// same Lua object still reach the same C# instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads obj[index] for a zero-based index and pushes it as a Lua number. Indices outside the
	/// vector surface as a Lua error through the catch block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			// luaL_checknumber yields a double that is cast to Int32, so a Lua value like 2.0
			// selects element 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes one element. The value arrives as a Lua number and is cast to UInt32 before the
	/// indexer call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Three overloads keyed only on argument count: 2 (array), 3 (array, destination index) and 5
	/// (source index, array, destination index, count).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2) {
				ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
				System.UInt32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3) {
				ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
				// CheckNumberArray builds a UInt32 array from the Lua argument. The vector writes
				// into that array, and no array is pushed back to Lua.
				System.UInt32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5) {
				ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.UInt32[] arg1 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
	        // Four arguments, or any other count not handled above, falls through to this error.
	        return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntVector.CopyTo");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the vector's UIntVectorEnumerator so Lua can step through it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			ROGameLibs.UIntVector.UIntVectorEnumerator o = obj.GetEnumerator();
			// PushSealed is the push helper used for the enumerator's type, which the binding
			// treats as sealed.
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
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			// Forwards to the receiver's Clear and returns nothing to Lua.
			obj.Clear();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Appends one UInt32 taken from the Lua number at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The source must itself be a wrapped UIntVector. A Lua table is rejected by CheckObject
	/// rather than converted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			ROGameLibs.UIntVector arg0 = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Both numbers are forwarded as given, start index then count, to the receiver's GetRange. The
	/// returned UIntVector is pushed as a new Lua object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			ROGameLibs.UIntVector o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Inserts one value at a zero-based position. Argument 2 is the position and argument 3 the
	/// value, so v:Insert(0, 9) puts 9 in front.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Like Insert, but argument 3 must be another wrapped UIntVector whose contents go in at the
	/// given position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector arg1 = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Removes by position. Compare Remove, which removes by value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Arguments are start index then count. For example, v:RemoveRange(1, 2) asks for two elements
	/// starting at index 1 to be removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Static factory, so it takes no receiver. Argument 1 is the value and argument 2 the count,
	/// and the new vector from UIntVector.Repeat is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Repeat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Since the method is static, Lua calls UIntVector.Repeat(7, 3) with a dot, not a
			// colon. A colon call would shift the vector into argument 1 and fail the number
			// check.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector o = ROGameLibs.UIntVector.Repeat(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// One argument reverses the whole vector. Three arguments pass a start index and count to the
	/// ranged overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3) {
				ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
	        // A call with only one number after the receiver matches neither overload and ends
	        // here.
	        return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntVector.Reverse");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Argument 2 is the start position and argument 3 a wrapped UIntVector whose values are passed
	/// to SetRange from that position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntVector arg1 = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Converts the Lua number to UInt32 and pushes Contains' result as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.IndexOf(arg0);
			// The index from IndexOf is pushed unchanged as a Lua integer, so it is zero-based
			// like the indexer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Same as IndexOf but searches with LastIndexOf. The position is again pushed without
			// any Lua offset.
			System.Int32 o = obj.LastIndexOf(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Removes by value and pushes the Boolean that Remove returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntVector>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Property getter. Unlike the method callbacks, it reads the receiver with ToObject and an
	/// unchecked cast instead of CheckObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L) {
		// o is declared outside the try so the catch block can pass the resolved receiver,
		// possibly null, along with the message to toluaL_exception.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			System.Boolean ret = obj.IsFixedSize;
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
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			System.Boolean ret = obj.IsReadOnly;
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
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			System.Int32 ret = obj.Capacity;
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
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
	
	/// <summary>
	/// Same pattern as the other getters, reading IsSynchronized and pushing it as a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSynchronized(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			System.Boolean ret = obj.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}
	
	/// <summary>
	/// The only property setter registered. Lua assignment v.Capacity = n arrives with the receiver
	/// at index 1 and the new value at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntVector obj = (ROGameLibs.UIntVector)o;
			// The value is read as a double and cast to Int32 before being assigned to Capacity.
			// Any exception the assignment raises goes through the same catch and message as the
			// getter.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

}
