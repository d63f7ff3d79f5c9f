/// <summary>
/// Exposes ROGameLibs.LongVectorVector to Lua scripts through the ToLua binding layer. Register
/// runs against a LuaState, opens a class table, binds each Lua-visible name to a static callback
/// and then closes the table. Each callback receives only the raw Lua state pointer and reads its
/// arguments from the Lua stack, where index 1 is the receiver for instance calls. It forwards the
/// call to the C# object, pushes any result, and returns how many values it left for Lua. Every
/// callback catches exceptions and turns them into Lua errors through toluaL_exception, and
/// overloads are picked by argument count or, for the constructor, by argument type.
/// </summary>
public class ROGameLibs_LongVectorVectorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar below targets the class table opened here, so they must
		// stay between BeginClass and EndClass; the declared base type is object.
		L.BeginClass(typeof(ROGameLibs.LongVectorVector), typeof(object), null);
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// The same callback is registered under the special ".geti" name and the plain "get_Item"
		// name, so both integer indexing from Lua and an explicit get_Item call reach obj[index];
		// the setter pair below works the same way.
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
		// Lua builds instances by calling New, which dispatches to the constructor overloads
		// below.
		L.RegFunction("New", _CreateROGameLibs_LongVectorVector);
		// "this" has only a getter; reading it calls _this, which returns the receiver bound to
		// the _get_this and _set_this indexer callbacks.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes the variable read-only from Lua; Capacity is the only one registered
		// here with a setter.
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled Mono
	/// targets need before a managed static method can be handed to native Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateROGameLibs_LongVectorVector(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments Lua passed, which selects the constructor
			// overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ROGameLibs.LongVectorVector obj = new ROGameLibs.LongVectorVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
			{
				System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.LongVectorVector obj = new ROGameLibs.LongVectorVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.LongVectorVector>(L, 1))
			{
				ROGameLibs.LongVectorVector arg0 = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.ToObject(L, 1);
				ROGameLibs.LongVectorVector obj = new ROGameLibs.LongVectorVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber yields a double and the cast truncates toward zero, so New(3.7)
				// reaches the int constructor with 3.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				ROGameLibs.LongVectorVector obj = new ROGameLibs.LongVectorVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				ROGameLibs.LongVectorVector obj = new ROGameLibs.LongVectorVector(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Reached when one argument matches none of the three accepted types, or when three or
			// more arguments are passed.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.LongVectorVector.New");
		}
		catch (System.Exception e)
		{
			// The return value of toluaL_exception is passed back to Lua, so the managed exception
			// surfaces as a Lua error and does not cross into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are expected: the vector and the index. Any other count
			// raises a Lua error before the indexer runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The Lua number goes to the C# indexer unchanged, with no shift between Lua's 1-based
			// convention and the indexer, and a fractional index is truncated; the indexer decides
			// what an out-of-range value does.
			ROGameLibs.LongVector o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector arg1 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject(L, 3, typeof(ROGameLibs.LongVector));
			obj[arg0] = arg1;
			// Returns 0 because an assignment leaves nothing for Lua to receive.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L)
	{
		try
		{
			// Copies the receiver to the top of the stack so tolua_bindthis can pair it with the
			// indexer callbacks, and that bound value is the single result.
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// Forwards to the vector's own pooling; nothing is pushed back, so the Lua call yields
			// no value.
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
			// The first argument must convert to a HandleRef, such as the value getPtr pushes,
			// together with a boolean; both go unchanged to the static GetFromPool.
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ROGameLibs.LongVectorVector o = ROGameLibs.LongVectorVector.GetFromPool(arg0, arg1);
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
			// ClearPool is static and demands zero arguments, so it must be called with dot
			// syntax: LongVectorVector:ClearPool() passes the class table as one argument and
			// fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.LongVectorVector.ClearPool();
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			System.Runtime.InteropServices.HandleRef o = obj.getPtr();
			// The HandleRef is a struct and is pushed with PushValue, while vectors and elements
			// elsewhere use PushObject.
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// Dispose is forwarded as is; the Lua-side reference stays valid as a value, so later
			// calls on it depend on how the C# object behaves after disposal.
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
			// Same logic as _get_this, reached through the ".geti" and "get_Item" names registered
			// above.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector o = obj[arg0];
			LuaInterface.ToLua.PushObject(L, o);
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector arg1 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject(L, 3, typeof(ROGameLibs.LongVector));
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
			// Overloads by count: 2 means CopyTo(array), 3 means CopyTo(array, arrayIndex) and 5
			// means CopyTo(index, array, arrayIndex, count).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
				// CheckObjectArray converts the Lua argument into a LongVector array and raises a
				// Lua error if it cannot.
				ROGameLibs.LongVector[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.LongVector>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
				ROGameLibs.LongVector[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.LongVector>(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				// In the five-value form the source index comes before the array, so v:CopyTo(0,
				// arr, 0, 2) pushes the receiver plus four arguments and lands here.
				ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ROGameLibs.LongVector[] arg1 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.LongVector>(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Reached for one or four stack values, or six and more, since no overload takes those
			// counts.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongVectorVector.CopyTo");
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// The enumerator is a nested type and is pushed with PushSealed, not PushObject.
			ROGameLibs.LongVectorVector.LongVectorVectorEnumerator o = obj.GetEnumerator();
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// The element must already be a LongVector userdata; a plain Lua table fails
			// CheckObject and raises a Lua error.
			ROGameLibs.LongVector arg0 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject(L, 2, typeof(ROGameLibs.LongVector));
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// AddRange only accepts another LongVectorVector, not an arbitrary collection or Lua
			// table.
			ROGameLibs.LongVectorVector arg0 = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 2, typeof(ROGameLibs.LongVectorVector));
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// GetRange takes (index, count) and returns a separate vector object, which is pushed
			// as a new Lua value.
			ROGameLibs.LongVectorVector o = obj.GetRange(arg0, arg1);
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// Insert takes the position first and the element second, matching the order on the
			// Lua stack after the receiver.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVector arg1 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject(L, 3, typeof(ROGameLibs.LongVector));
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// InsertRange, like AddRange, needs another LongVectorVector as its source.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVectorVector arg1 = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 3, typeof(ROGameLibs.LongVectorVector));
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// As with the indexer, the position is passed unshifted and truncated from the Lua
			// number.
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// RemoveRange takes (index, count) in that order; range checks are left to the vector.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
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
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Repeat is static, so stack index 1 holds the LongVector to repeat, not a receiver;
			// call it as LongVectorVector.Repeat(v, 3) to get a new vector holding v three times.
			ROGameLibs.LongVector arg0 = (ROGameLibs.LongVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVector));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVectorVector o = ROGameLibs.LongVectorVector.Repeat(arg0, arg1);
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
			// Overloads by count: 1 reverses the whole vector and 3 reverses count elements
			// starting at index; 2 falls through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
				obj.Reverse();
				return 0;
			}
			else if (count == 3)
			{
				ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.LongVectorVector.Reverse");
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 1, typeof(ROGameLibs.LongVectorVector));
			// SetRange writes the elements of the second vector over this one starting at the
			// given index.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.LongVectorVector arg1 = (ROGameLibs.LongVectorVector)LuaInterface.ToLua.CheckObject(L, 3, typeof(ROGameLibs.LongVectorVector));
			obj.SetRange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFixedSize(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can hand the receiver to
		// toluaL_exception, which pairs it with the nil-value message. ToObject does no type
		// check, so a wrong receiver fails at the cast and a nil one at the property read, and
		// both land in the catch.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
			int ret = obj.Capacity;
			// The int property is pushed as a Lua integer, not as a double.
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Count uses the same nil-receiver message pattern as the other property getters.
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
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
			ROGameLibs.LongVectorVector obj = (ROGameLibs.LongVectorVector)o;
			// The new value is the second stack value, after the receiver, and is truncated to int
			// before assignment; the vector's Capacity setter handles values below Count.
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
