/// <summary>
/// Exposes ROGameLibs.FloatVector to Lua through the ToLua binding layer. Register declares the
/// class, its methods, indexers and properties. Every other method is a native callback: it reads
/// arguments from the Lua stack, calls the matching FloatVector member and pushes any result back,
/// then returns how many values it left for Lua (0 for void calls, 1 otherwise). Overloaded members
/// pick a C# overload by argument count, and the constructor also uses type checks tried in a fixed
/// order. Any .NET exception is caught inside the callback and turned into a Lua error rather than
/// escaping into native code.
/// </summary>
public class ROGameLibs_FloatVectorWrap {
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass. BeginClass names FloatVector as
	/// the bound type and System.Object as its base.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(ROGameLibs.FloatVector), typeof(System.Object));
		L.RegFunction("ReturnPool", ReturnPool);
		L.RegFunction("GetFromPool", GetFromPool);
		L.RegFunction("ClearPool", ClearPool);
		L.RegFunction("getPtr", getPtr);
		L.RegFunction("Dispose", Dispose);
		// .geti and .seti register the same getter and setter as get_Item and set_Item. This gives
		// the binding layer both the special keys it consults for numeric indexing and plain names
		// that Lua can call explicitly.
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
		// Lua builds instances through New, which chooses among the constructor overloads in
		// _CreateROGameLibs_FloatVector.
		L.RegFunction("New", _CreateROGameLibs_FloatVector);
		// this has only a getter, which builds an indexer value from _get_this and _set_this; the
		// null setter means Lua cannot assign to this itself.
		L.RegVar("this", _this, null);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsFixedSize", get_IsFixedSize, null);
		L.RegVar("IsReadOnly", get_IsReadOnly, null);
		// Capacity is the only property given a setter; the others pass null and are read-only
		// from Lua.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		L.RegVar("IsSynchronized", get_IsSynchronized, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled runtimes need before a static method can be handed to Lua as a callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateROGameLibs_FloatVector(System.IntPtr L) {
		try {
			// The argument count picks the overload. With one argument the three type checks run
			// in order and the first match wins, so a value passing the ICollection test goes
			// there even if a later test would also pass.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				var obj = new ROGameLibs.FloatVector();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1)) {
				var arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
				var obj = new ROGameLibs.FloatVector(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.FloatVector>(L, 1)) {
				var arg1 = (ROGameLibs.FloatVector)LuaInterface.ToLua.ToObject(L, 1);
				var obj = new ROGameLibs.FloatVector(arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1)) {
				var arg2 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				var obj = new ROGameLibs.FloatVector(arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else if (count == 2) {
				var arg3 = LuaInterface.ToLua.CheckIntPtr(L, 1);
				var arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				var obj = new ROGameLibs.FloatVector(arg3, arg4);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Reached for any other shape, such as three arguments or a single argument that fails
			// all three type checks, like a string.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.FloatVector.New");
		} catch (System.Exception e) {
			// Exceptions thrown by a FloatVector constructor or by the stack readers become a Lua
			// error here instead of unwinding through the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so index 2.9
			// reads element 2 and -0.5 reads element 0. The index is passed on unchanged, with no
			// shift for Lua's 1-based convention.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj[arg0];
			// The Single widens back to a Lua number, so a value written as 0.1 reads back as
			// about 0.100000001490116, because it was narrowed to Single when stored.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Narrowing to Single loses precision: 1/3 written here is stored as 0.333333343.
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReturnPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			obj.ReturnPool();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFromPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			var o = ROGameLibs.FloatVector.GetFromPool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ROGameLibs.FloatVector.ClearPool();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int getPtr(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			var o = obj.getPtr();
			// The result goes through PushValue rather than PushObject, unlike the
			// vector-returning callbacks.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Dispose(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			obj.Dispose();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj[arg0];
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj[arg0] = arg1;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L) {
		try {
			// Count selects among three overloads. Two arguments pass (array), three pass (array,
			// int), and five pass (int, array, int, int) in slot order. A count of four, or any
			// other, falls through to the error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2) {
				ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
				System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
				obj.CopyTo(arg0);
				return 0;
			} else if (count == 3) {
				ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
				System.Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			} else if (count == 5) {
				ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Single[] arg1 = LuaInterface.ToLua.CheckNumberArray<System.Single>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.CopyTo(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.FloatVector.CopyTo");
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			var o = obj.GetEnumerator();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			obj.Clear();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Add(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			ROGameLibs.FloatVector arg0 = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 2);
			obj.AddRange(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			var o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.Insert(arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.FloatVector arg1 = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 3);
			obj.InsertRange(arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAt(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemoveRange(arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Repeat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			var o = ROGameLibs.FloatVector.Repeat(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L) {
		try {
			// One argument reverses through the parameterless overload, and three pass two
			// truncated integers. Two arguments, or more than three, fall through to the error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
				obj.Reverse();
				return 0;
			} else if (count == 3) {
				ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Reverse(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.FloatVector.Reverse");
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetRange(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ROGameLibs.FloatVector arg1 = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 3);
			obj.SetRange(arg0, arg1);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.IndexOf(arg0);
			// The integer from IndexOf is pushed as returned, with no conversion to or from Lua's
			// 1-based indexing.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.LastIndexOf(arg0);
			// Same shape as IndexOf; the integer from LastIndexOf is pushed as returned.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)LuaInterface.ToLua.CheckObject<ROGameLibs.FloatVector>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.Remove(arg0);
			// The boolean that FloatVector.Remove returns is pushed as the single result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsFixedSize(System.IntPtr L) {
		// Property getters read the receiver with ToObject rather than CheckObject and keep it in
		// o, declared outside the try, so the catch can pass it on. A nil receiver casts to null
		// and the property read then throws, so the error carries a null o with the nil-indexing
		// message.
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Boolean ret = obj.IsFixedSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsReadOnly(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Boolean ret = obj.IsReadOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Int32 ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsSynchronized(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Boolean ret = obj.IsSynchronized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ROGameLibs.FloatVector obj = (ROGameLibs.FloatVector)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Capacity = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
