/// <summary>
/// Exposes ROGameLibs.BoolVector to Lua scripts through ToLua. Register must run against a LuaState
/// to publish the class, its constructor, methods, indexer and properties under the names it lists,
/// and each private static callback then serves one of those names. Every callback reads its
/// arguments from the Lua stack, with the BoolVector itself at slot 1 for instance members, and
/// converts them to C# types. It then forwards the call to the BoolVector, pushes any result back
/// and returns the number of values it pushed. Overloads are picked by argument count and, for the
/// constructor, also by runtime type checks, and any C# exception is caught and turned into a Lua
/// error.
/// </summary>
public class ROGameLibs_BoolVectorWrap
{
	/// <summary>
	/// All registrations sit between BeginClass and EndClass, which attach them to the BoolVector
	/// class with System.Object as its base. Properties registered with a null setter are read-only
	/// from Lua; Capacity is the one property given both a getter and a setter.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ROGameLibs.BoolVector), typeof(System.Object));
		L.RegFunction("ReturnPool", new LuaInterface.LuaCSFunction(ReturnPool));
		L.RegFunction("GetFromPool", new LuaInterface.LuaCSFunction(GetFromPool));
		L.RegFunction("ClearPool", new LuaInterface.LuaCSFunction(ClearPool));
		L.RegFunction("getPtr", new LuaInterface.LuaCSFunction(getPtr));
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Dispose));
		// The .geti and .seti names share the get_Item and set_Item callbacks with their plain
		// names, so integer indexing and the explicit method names reach the same code.
		L.RegFunction(".geti", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction("get_Item", new LuaInterface.LuaCSFunction(get_Item));
		L.RegFunction(".seti", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("set_Item", new LuaInterface.LuaCSFunction(set_Item));
		L.RegFunction("CopyTo", new LuaInterface.LuaCSFunction(CopyTo));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("AddRange", new LuaInterface.LuaCSFunction(AddRange));
		L.RegFunction("GetRange", new LuaInterface.LuaCSFunction(GetRange));
		L.RegFunction("Insert", new LuaInterface.LuaCSFunction(Insert));
		L.RegFunction("InsertRange", new LuaInterface.LuaCSFunction(InsertRange));
		L.RegFunction("RemoveAt", new LuaInterface.LuaCSFunction(RemoveAt));
		L.RegFunction("RemoveRange", new LuaInterface.LuaCSFunction(RemoveRange));
		L.RegFunction("Repeat", new LuaInterface.LuaCSFunction(Repeat));
		L.RegFunction("Reverse", new LuaInterface.LuaCSFunction(Reverse));
		L.RegFunction("SetRange", new LuaInterface.LuaCSFunction(SetRange));
		L.RegFunction("Contains", new LuaInterface.LuaCSFunction(Contains));
		L.RegFunction("IndexOf", new LuaInterface.LuaCSFunction(IndexOf));
		L.RegFunction("LastIndexOf", new LuaInterface.LuaCSFunction(LastIndexOf));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(Remove));
		// Lua constructs instances through New, which dispatches on the arguments in
		// _CreateROGameLibs_BoolVector.
		L.RegFunction("New", _CreateROGameLibs_BoolVector);
		// this has only a getter, _this, which returns an accessor wired to _get_this and
		// _set_this; there is no setter for the variable itself.
		L.RegVar("this", _this, null);
		// String conversion uses ToLua's shared op_ToString rather than a callback defined in this
		// class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback that native Lua code may call, which ahead-of-time
	/// compiled runtimes need for such callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateROGameLibs_BoolVector(System.IntPtr L)
	{
		try
		{
			// The number of arguments on the Lua stack selects the constructor overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.BoolVector obj = new ROGameLibs.BoolVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
			{
				// The checks run in this order, so an argument accepted by the ICollection check
				// takes this branch even when it would also pass the BoolVector check below.
				System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.BoolVector obj = new ROGameLibs.BoolVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.BoolVector>(L, 1))
			{
				// Reached only when slot 1 fails the ICollection check and passes the BoolVector
				// check.
				ROGameLibs.BoolVector arg0 = (ROGameLibs.BoolVector)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.BoolVector obj = new ROGameLibs.BoolVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double and the cast truncates toward zero, so 5.9 becomes
				// 5 and -1.5 becomes -1.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.BoolVector obj = new ROGameLibs.BoolVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// No type test guards this branch: any two arguments land here, and CheckIntPtr or
				// luaL_checkboolean raises a Lua error if slot 1 or slot 2 has the wrong type.
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.BoolVector obj = new ROGameLibs.BoolVector(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Argument counts other than 0, 1 or 2, or a single argument that fails all three
				// type checks, end here with a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.BoolVector.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from the conversions or the constructor are reported to Lua as errors
			// instead of propagating into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(System.IntPtr L)
	{
		try
		{
			// The accessor receives the object and the key, so exactly two stack values are
			// required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolVector self = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The key is truncated to int and handed to the indexer unchanged; no shift between
			// Lua's usual 1-based positions and any other base happens here, so a key of 0 reaches
			// the indexer as 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = self[arg0];
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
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
			// The stack holds the object, the index and the new value, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.BoolVector self = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			self[arg0] = arg1;
			// Returns 0 because an assignment pushes nothing back to Lua.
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
			// Copies the object from slot 1 to the top of the stack, where tolua_bindthis combines
			// it with the two accessors; the single value left is what Lua receives for this.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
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
			// Only the receiver is accepted; the pooling work itself is inside
			// BoolVector.ReturnPool.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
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
			// Slot 1 must hold a HandleRef as checked by StackTraits and slot 2 a boolean; both go
			// to the static BoolVector.GetFromPool, whose result is pushed as an object.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.BoolVector o = ROGameLibs.BoolVector.GetFromPool(arg0, arg1);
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
			// ClearPool is static on BoolVector, so this callback accepts no arguments at all, not
			// even a receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.BoolVector.ClearPool();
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// HandleRef is a struct, so it is pushed with PushValue rather than PushObject.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// Only the receiver is accepted; disposal is delegated entirely to BoolVector.Dispose.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The index is truncated and passed through as in _get_this; this callback serves both
			// get_Item and .geti.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The index goes to the indexer unchanged after truncation, and the value must be a
			// Lua boolean or luaL_checkboolean raises an error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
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
			// Three CopyTo forms are told apart only by argument count: 2 gives CopyTo(array), 3
			// gives CopyTo(array, int), 5 gives CopyTo(int, array, int, int); a count of 4 or any
			// other falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
				// CheckBoolArray converts the Lua value in slot 2 into a bool[] before the copy
				// runs.
				bool[] arg0 = LuaInterface.ToLua.CheckBoolArray(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
				bool[] arg0 = LuaInterface.ToLua.CheckBoolArray(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
				// In the five-argument form an int comes before the array, so the array sits at
				// slot 3 rather than slot 2.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool[] arg1 = LuaInterface.ToLua.CheckBoolArray(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.BoolVector.CopyTo");
			}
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			ROGameLibs.BoolVector.BoolVectorEnumerator o = obj.GetEnumerator();
			// The enumerator is pushed with PushSealed instead of PushObject.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// Takes only the receiver and pushes no result.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The value must be a Lua boolean; numbers or nil raise an error in luaL_checkboolean
			// instead of being converted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The argument must itself be a BoolVector; CheckObject raises a Lua error for any
			// other type.
			ROGameLibs.BoolVector arg0 = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 2);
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both ints are truncated and forwarded in stack order, and the BoolVector returned by
			// GetRange is pushed as an object.
			ROGameLibs.BoolVector o = obj.GetRange(arg0, arg1);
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The position comes first and the value second, matching the stack order of object,
			// index, boolean.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The position is at slot 2 and the BoolVector to insert at slot 3; both are checked
			// before InsertRange is called.
			ROGameLibs.BoolVector arg1 = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 3);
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			// The index is truncated and forwarded without adjustment, and nothing is pushed back.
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The two ints are forwarded in stack order after truncation; BoolVector.RemoveRange
			// decides how out-of-range values are treated.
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
			// Repeat is static, so slot 1 holds the boolean and slot 2 the count; there is no
			// receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.BoolVector o = ROGameLibs.BoolVector.Repeat(arg0, arg1);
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
			// Only 1 or 3 arguments are valid, reversing the whole vector or a range given by two
			// ints; a count of 2 raises an error rather than being read as a partial range.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.BoolVector.Reverse");
			}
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
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The source for SetRange must be a BoolVector at slot 3, with the starting index at
			// slot 2.
			ROGameLibs.BoolVector arg1 = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The boolean result is pushed as a Lua boolean.
			bool o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.IndexOf(arg0);
			// Whatever integer BoolVector.IndexOf returns, including its value for a missing item,
			// reaches Lua unchanged, with no conversion to Lua's 1-based positions.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Like IndexOf, the position is pushed exactly as BoolVector.LastIndexOf returns it.
			int o = obj.LastIndexOf(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)LuaInterface.ToLua.CheckObject<ROGameLibs.BoolVector>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The boolean returned by BoolVector.Remove is passed back to Lua as is.
			bool o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L)
	{
		// o is declared before the try so that the catch can pass whatever ToObject produced,
		// possibly null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Unlike the method callbacks, property accessors use ToObject and a plain cast
			// without CheckObject, so a nil receiver or one of another type surfaces as an
			// exception that the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			bool ret = obj.IsFixedSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsReadOnly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			bool ret = obj.IsReadOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			int ret = obj.Capacity;
			// Capacity is an int and is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			// Count is read from the BoolVector and pushed as a Lua integer.
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSynchronized(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			bool ret = obj.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = null;

		try
		{
			// In a property setter the receiver is at slot 1 and the new value at slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.BoolVector obj = (ROGameLibs.BoolVector)o;
			// The new value is truncated toward zero before assignment, so setting Capacity to
			// 10.8 assigns 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
