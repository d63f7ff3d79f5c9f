/// <summary>
/// Exposes ROGameLibs.UIntSequenceVector to Lua through ToLua. Register binds Lua-visible names to
/// the static callbacks below. Each callback reads its arguments from the Lua stack, calls the
/// matching vector member, pushes any result and returns how many values it pushed. Instance
/// callbacks expect the vector itself in stack slot 1, the way Lua's colon-call syntax passes self.
/// Overloads are chosen by argument count, and for the constructor also by type checks tried in
/// order. Every callback catches exceptions and turns them into Lua errors through
/// toluaL_exception, so a managed exception never unwinds through the native Lua frames.
/// </summary>
public class ROGameLibs_UIntSequenceVectorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered from here until EndClass is attached to this type's Lua class, so
		// EndClass must stay the last call.
		L.BeginClass(typeof(ROGameLibs.UIntSequenceVector), typeof(System.Object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// get_Item and set_Item are each registered under two names that share one callback: the
		// dotted ToLua name and the plain method name callable from scripts.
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
		// Lua scripts construct vectors through "New", which dispatches to one of the constructor
		// overloads below.
		L.RegFunction("New", _CreateROGameLibs_UIntSequenceVector);
		// "this" is read-only from Lua. Its getter returns an object that forwards indexing to
		// _get_this and _set_this.
		L.RegVar("this", _this, null);
		// The generic ToLua tostring handler is used, so printing a vector shows whatever that
		// helper produces for the object.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		// Capacity is the only variable registered with a setter. The other properties are
		// read-only from Lua.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateROGameLibs_UIntSequenceVector(System.IntPtr L)
	{
		try
		{
			// The number of values on the stack selects the overload: 0, 1 or 2 arguments. Any
			// other count falls through to the error at the end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.UIntSequenceVector obj = new ROGameLibs.UIntSequenceVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
			{
				// The single-argument type checks run in this order: ICollection, then
				// UIntSequenceVector, then int. A value that passes more than one check takes the
				// first branch that matches.
				System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.UIntSequenceVector obj = new ROGameLibs.UIntSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.UIntSequenceVector>(L, 1))
			{
				ROGameLibs.UIntSequenceVector arg0 = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.UIntSequenceVector obj = new ROGameLibs.UIntSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// Lua numbers are doubles, and the int cast truncates toward zero, so New(3.7)
				// builds the vector with 3. Every (int)luaL_checknumber read in this wrapper
				// behaves the same way.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.UIntSequenceVector obj = new ROGameLibs.UIntSequenceVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// With two arguments no type dispatch is done. Slot 1 must convert to an IntPtr
				// and slot 2 to a boolean, and the check helpers raise a Lua error otherwise.
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.UIntSequenceVector obj = new ROGameLibs.UIntSequenceVector(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Reached for a count with no overload, such as 3 arguments, or for a single argument
			// that fails all three type checks, such as a string.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.UIntSequenceVector.New");
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error so the script sees a normal error
			// instead of a crash.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// Exactly two slots are required: the instance the indexer is bound to and the index.
			// Extra arguments are rejected rather than ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The element type is the SWIG pointer wrapper. It is pushed as a generic object, not
			// as a number.
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the instance, the index and the new element. Slot 3 must
			// already be a SWIG element wrapper.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			// Copies the instance in slot 1 to the top of the stack, because tolua_bindthis builds
			// the returned indexer from the value on top.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			// Pairs the copied instance with the getter and setter callbacks, so indexing the
			// result of "this" in Lua reaches obj[i] through _get_this and _set_this.
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnPool(System.IntPtr L)
	{
		try
		{
			// Called as an instance method, so only the vector itself may be passed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPool(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// GetFromPool is static, so slot 1 holds a HandleRef value rather than a vector. It is
			// read through StackTraits because HandleRef is a struct.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The returned vector is pushed as an ordinary object. Calling ReturnPool on it is
			// left to the script.
			ROGameLibs.UIntSequenceVector o = ROGameLibs.UIntSequenceVector.GetFromPool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPool(System.IntPtr L)
	{
		try
		{
			// ClearPool is static and takes no arguments, so calling it with self (colon syntax)
			// fails the argument-count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.UIntSequenceVector.ClearPool();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPtr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// HandleRef is a value type, so it goes through PushValue rather than PushObject.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// Dispose is called on the managed object. The Lua reference to it is not removed by
			// this callback.
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// The index is passed straight to the C# indexer with no shift. A Lua script must use
			// the vector's own index base, not Lua's 1-based convention.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 3);
			// The indexer assignment happens only after all three argument checks pass, so a bad
			// element type leaves the vector unchanged.
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		try
		{
			// CopyTo has overloads for 2, 3 or 5 stack slots, self included. Four slots hit the
			// error at the end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
				// CheckObjectArray converts slot 2 into a C# array of element wrappers, which
				// CopyTo then fills.
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The third slot is an int offset into the destination array, truncated like every
				// other number read here.
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
				// In the five-slot form the source index comes first, before the array, followed
				// by the destination index and the element count, matching the four-argument
				// CopyTo.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t[] arg1 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntSequenceVector.CopyTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			ROGameLibs.UIntSequenceVector.UIntSequenceVectorEnumerator o = obj.GetEnumerator();
			// The enumerator is pushed with PushSealed instead of PushObject, matching its nested
			// enumerator type.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// Clear takes only self. Passing any extra argument is an error.
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// Only a SWIG element wrapper is accepted. A plain Lua number in slot 2 fails
			// CheckObject.
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// AddRange takes another UIntSequenceVector, not a Lua table or array.
			ROGameLibs.UIntSequenceVector arg0 = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The two numbers are passed to GetRange in order, and the result is a new vector
			// pushed as an object.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			ROGameLibs.UIntSequenceVector o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// The position is read before the element, and both must pass their checks before
			// Insert runs.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg1 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// InsertRange, like AddRange and SetRange, takes a whole vector as its source.
			ROGameLibs.UIntSequenceVector arg1 = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// An index outside the vector surfaces as whatever exception RemoveAt throws, which
			// the catch turns into a Lua error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both numbers are truncated to int before RemoveRange sees them. For example,
			// RemoveRange(1.9, 2.2) removes with arguments 1 and 2.
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Repeat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Repeat is static, so slot 1 is the element to repeat, not a vector, and slot 2 is
			// the repeat count.
			ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t arg0 = (ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t)LuaInterface.ToLua.CheckObject<ROGameLibs.SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t>(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntSequenceVector o = ROGameLibs.UIntSequenceVector.Repeat(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		try
		{
			// Reverse accepts 1 slot (the whole vector) or 3 slots (self plus two numbers). Two
			// slots hit the error at the end.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The two numbers are handed to the two-argument Reverse in the order they appear
				// on the stack.
				obj.Reverse(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.UIntSequenceVector.Reverse");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.UIntSequenceVector obj = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 1);
			// Slot 2 is the position and slot 3 the source vector whose elements SetRange copies
			// in.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.UIntSequenceVector arg1 = (ROGameLibs.UIntSequenceVector)LuaInterface.ToLua.CheckObject<ROGameLibs.UIntSequenceVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass it to toluaL_exception, which uses it to
		// pick the nil-value message.
		object obj = null;

		try
		{
			// ToObject does no type check, unlike CheckObject. A nil self casts to null, and
			// reading the property then throws, which is reported with the "nil value" message
			// below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			bool ret = o.IsFixedSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The extra arguments let the error name the property when the receiver was nil,
			// instead of only reporting the raw exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsFixedSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsReadOnly(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			bool ret = o.IsReadOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsReadOnly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			int ret = o.Capacity;
			// Capacity and Count are pushed as Lua integers, not doubles.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			// Count is read from the vector on each access and is not cached on the Lua side.
			int ret = o.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSynchronized(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			// Property getters take no argument-count check, so extra values on the stack are
			// ignored.
			bool ret = o.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSynchronized on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// The setter reads self from slot 1 without a type check, like the getters. The new
			// value comes from slot 2.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.UIntSequenceVector o = (ROGameLibs.UIntSequenceVector)obj;
			// The new capacity is truncated to int before assignment. Whatever range Capacity
			// enforces shows up as an exception handled by the catch.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.Capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Capacity on a nil value");
		}
	}
}
