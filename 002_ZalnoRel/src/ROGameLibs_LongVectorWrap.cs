/// <summary>
/// Exposes ROGameLibs.LongVector to Lua scripts. Register builds a Lua class whose entries point at
/// the static callbacks below. Each callback reads its arguments from the Lua stack by position,
/// with the receiver at slot 1 for instance members, and calls the matching LongVector member. It
/// then pushes any result and returns how many values it pushed, which is 0 or 1. Methods check
/// their argument count and types before the call. Property accessors read the receiver with
/// ToObject and a cast. Every callback catches exceptions and hands them to toluaL_exception so
/// they become Lua errors.
/// </summary>
public class ROGameLibs_LongVectorWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because that
	/// pair opens and closes the class table they fill. BeginClass names System.Object as the base
	/// type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ROGameLibs.LongVector), typeof(System.Object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// The ".geti" and "get_Item" names point at the same callback, as do ".seti" and
		// "set_Item" below. Indexed reads and writes from Lua therefore share code with the
		// explicit get_Item/set_Item calls.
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
		L.RegFunction("Contains", Contains);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		// Lua creates instances through the name "New", which maps to the dispatcher that picks a
		// constructor from the arguments.
		L.RegFunction("New", _CreateROGameLibs_LongVector);
		// "this" gets only a getter. That getter returns the receiver bound to the
		// _get_this/_set_this pair.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Of the properties registered here, only Capacity is given a setter.
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateROGameLibs_LongVector(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values the caller passed, since the stack holds
			// only the arguments on entry.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.LongVector obj = new ROGameLibs.LongVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
			{
				System.Collections.ICollection a1 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.LongVector obj = new ROGameLibs.LongVector(a1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.LongVector>(L, 1))
			{
				ROGameLibs.LongVector a1 = (ROGameLibs.LongVector)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.LongVector obj = new ROGameLibs.LongVector(a1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double, and the cast to int truncates toward zero, so 3.9
				// becomes 3.
				int a1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.LongVector obj = new ROGameLibs.LongVector(a1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// The two-argument form makes no type pre-check. CheckIntPtr and luaL_checkboolean
				// raise a Lua error themselves if slot 1 or slot 2 has the wrong type.
				System.IntPtr a1 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				bool a2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.LongVector obj = new ROGameLibs.LongVector(a1, a2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// This is reached when no branch matched, for example with three arguments or a single
			// string argument.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.LongVector.New");
		}
		catch (System.Exception e)
		{
			// The exception is converted into a Lua error so it does not cross back into the Lua
			// runtime as a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			// The number is truncated to int (2.7 becomes 2) and passed to the indexer with no
			// offset applied. Lua code must therefore use the indexer's own numbering, not shift
			// by one.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long o = obj[arg0];
			// The element is pushed with the int64 routine rather than as a plain number. A double
			// holds integers exactly only up to 2^53, so a value such as 2^53+1 would otherwise
			// lose precision.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(System.IntPtr L)
	{
		try
		{
			// The write form expects exactly the receiver, the index and the new value, in that
			// order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj[arg0] = arg1;
			// Returning 0 tells Lua that the assignment produces no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _this(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnPool(System.IntPtr L)
	{
		try
		{
			// Takes only the receiver. The pooling logic itself lives in LongVector.ReturnPool.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			obj.ReturnPool();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFromPool(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// GetFromPool is static, so slot 1 holds a HandleRef read through StackTraits, not an
			// instance. Lua must call it with dot syntax.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.LongVector o = ROGameLibs.LongVector.GetFromPool(arg0, arg1);
			// The object returned from the pool is pushed as a regular LongVector userdata.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPool(System.IntPtr L)
	{
		try
		{
			// Requires zero arguments. Calling it with colon syntax would pass one value and fail
			// this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.LongVector.ClearPool();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPtr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// HandleRef is a struct, so it is pushed with PushValue instead of PushObject.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// Dispose takes only the receiver. Using the object after this call depends on
			// LongVector's own Dispose behaviour.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			// The index is truncated from the Lua number and used without any one-based shift,
			// exactly as in _get_this.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long o = obj[arg0];
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The new value is read with tolua_checkint64 so the whole 64-bit range is accepted,
			// as in _set_this.
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		try
		{
			// CopyTo has three accepted shapes, selected by argument count: 2 means (array), 3
			// means (array, index), and 5 means (index, array, index, count). A count of 4 falls
			// through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
				long[] arg0 = LuaInterface.ToLua.CheckNumberArray<long>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
				// CheckNumberArray turns the Lua argument into a long[] before the call, so the
				// copy fills that managed array.
				long[] arg0 = LuaInterface.ToLua.CheckNumberArray<long>(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				// In the five-argument form the vector's start index comes before the array,
				// unlike the three-argument form where the array comes first.
				ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long[] arg1 = LuaInterface.ToLua.CheckNumberArray<long>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}

			// This is reached for any argument count other than 2, 3 or 5.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongVector.CopyTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			ROGameLibs.LongVector.LongVectorEnumerator o = obj.GetEnumerator();
			// The enumerator object is pushed with PushSealed rather than PushObject.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			// Values go through tolua_checkint64, like every other long argument in this wrapper.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			// AddRange accepts only another LongVector, checked with CheckObject, and not a Lua
			// table of numbers.
			ROGameLibs.LongVector arg0 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// GetRange returns a separate LongVector object, which is pushed as a new userdata.
			ROGameLibs.LongVector o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector arg1 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 3);
			// As with AddRange, the range to insert must be a LongVector, here passed in slot 3
			// after the index.
			obj.InsertRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The position is truncated to int and passed through unchanged to RemoveAt.
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both numbers are truncated to int before the call, so passing 1.5 and 2.9 gives 1
			// and 2.
			obj.RemoveRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Repeat(System.IntPtr L)
	{
		try
		{
			// Repeat is static, so it takes no receiver. Slot 1 is the value to repeat and slot 2
			// is the count, so Lua calls it with dot syntax.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector o = ROGameLibs.LongVector.Repeat(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		try
		{
			// Reverse accepts one argument (the whole vector) or three (receiver plus two ints).
			// Two or four arguments reach the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongVector.Reverse");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetRange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector arg1 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 3);
			// SetRange takes a start index and another LongVector, in that order.
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			bool o = obj.Contains(arg0);
			// The boolean result is pushed as a Lua boolean, not as a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			int o = obj.IndexOf(arg0);
			// The int returned by IndexOf is pushed as it is, with no shift to Lua's one-based
			// numbering.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// This mirrors IndexOf: the result goes to Lua with no shift.
			int o = obj.LastIndexOf(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject<ROGameLibs.LongVector>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// Remove reports its success flag back to Lua as a boolean.
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can pass whatever was read to
		// toluaL_exception. When the receiver is nil, o is still null there, and the call comes
		// with the nil-value message.
		object o = null;

		try
		{
			// Unlike the methods, the property accessors use ToObject and a direct cast instead of
			// CheckObject. A receiver of the wrong type therefore fails at the cast and reaches
			// the catch block.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			bool ret = obj.IsFixedSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsReadOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			// This follows the same read-and-cast pattern as IsFixedSize, pushing a Lua boolean.
			bool ret = obj.IsReadOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			// Capacity is an int and is pushed with lua_pushinteger.
			int ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			// Count is read fresh from the object on each access, so it reflects every earlier
			// Add, Insert or Remove.
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSynchronized(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			// This is another boolean property with the same nil handling as the ones above.
			bool ret = obj.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVector obj = (ROGameLibs.LongVector)o;
			// In an assignment the new value sits in slot 2, after the receiver in slot 1. It is
			// truncated to int, so 10.8 becomes 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The nil message names Capacity for both the getter and the setter, so the error text
			// does not tell a read from a write.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
