/// <summary>
/// Exposes HashSet&lt;string&gt; to Lua scripts as the class "HashSet_string", binding its methods,
/// a constructor and two read-only properties to static callbacks. Register must run on a LuaState
/// before scripts can use the class. BeginClass and EndClass bracket the registrations. Each
/// callback reads its arguments from the Lua stack by position, with index 1 holding the set for
/// instance members. It then calls the matching HashSet member, pushes any result and returns how
/// many values it pushed. Any .NET exception raised inside a callback is caught and passed to
/// toluaL_exception instead of propagating out of the native callback.
/// </summary>
public class System_Collections_Generic_HashSet_stringWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type is registered as the base class. The string is the name scripts use to
		// reach the class, so renaming it breaks every script that refers to HashSet_string.
		L.BeginClass(typeof(System.Collections.Generic.HashSet<System.String>), typeof(System.Object), "HashSet_string");
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Remove", Remove);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetObjectData", GetObjectData);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Add", Add);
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
		L.RegFunction("RemoveWhere", RemoveWhere);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("CreateSetComparer", CreateSetComparer);
		// Scripts construct sets through "New", which chooses an overload by argument count and
		// type. "__tostring" is a Lua metamethod, so tostring(set) in Lua goes through
		// ToLua.op_ToString.
		L.RegFunction("New", _CreateSystem_Collections_Generic_HashSet_string);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property gets a getter and a null setter, so Count and Comparer can be read from
		// Lua but have no setter bound.
		L.RegVar("Count", get_Count, null);
		L.RegVar("Comparer", get_Comparer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute ties the method to the LuaCSFunction delegate type so it can be handed to
	/// native Lua as a callback. Every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_HashSet_string(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and the branches below choose a
			// constructor overload from it. For example, New() yields 0 and New(x) yields 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// With no arguments the set uses the default string equality comparer.
				System.Collections.Generic.HashSet<System.String> obj = new System.Collections.Generic.HashSet<System.String>();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<System.String>>(L, 1))
			{
				// This branch runs only when the single argument passes the
				// IEqualityComparer<string> check. Because that test comes before the
				// IEnumerable<string> test, an argument that satisfies both becomes the comparer,
				// not the initial contents.
				System.Collections.Generic.IEqualityComparer<System.String> arg0 = (System.Collections.Generic.IEqualityComparer<System.String>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.HashSet<System.String> obj = new System.Collections.Generic.HashSet<System.String>(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.String>>(L, 1))
			{
				// The set is filled from the sequence and duplicates collapse, so a sequence of
				// "a", "a", "b" gives a Count of 2.
				System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.HashSet<System.String> obj = new System.Collections.Generic.HashSet<System.String>(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other shape of call raises a Lua error with this message. Examples are two
			// arguments, or one argument that passes neither type check.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.HashSet<string>.New");
		}
		catch (System.Exception e)
		{
			// Exceptions thrown by the HashSet constructor itself are converted here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the set. A call made with dot syntax and no
			// receiver fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds a HashSet<string> before the cast, so a
			// wrong receiver fails here instead of at the call.
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			obj.Clear();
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
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// CheckString requires a string at index 2. The boolean result is pushed and the
			// method returns 1 because it leaves one value for Lua.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// The overload depends on argument count. With 2 arguments, CopyTo(array) is called.
			// With 3, the copy starts at the given array index. With 4, a start index and an
			// element count are both given.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
				// CheckStringArray obtains the target string[] from argument 2.
				System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
				obj.CopyTo(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
				System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
				// luaL_checknumber returns a double, and the cast truncates toward zero, so an
				// index of 2.9 becomes 2.
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
				System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The call writes at most arg2 elements into arg0, starting at position arg1. All
				// three branches push nothing and return 0.
				obj.CopyTo(arg0, arg1, arg2);
				return 0;
			}
			// Reached for fewer than 2 or more than 4 arguments.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.HashSet<string>.CopyTo");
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
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The pushed value is true only if the string was present and has now been removed. It
			// is false when the string was absent.
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// HashSet<string>.Enumerator is a struct, so it goes to Lua through PushValue rather
			// than PushObject.
			System.Collections.Generic.HashSet<System.String>.Enumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetObjectData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// The SerializationInfo at index 2 is checked against a runtime Type rather than
			// through the generic CheckObject overload.
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			// StackTraits<StreamingContext>.Check reads the struct from index 3.
			System.Runtime.Serialization.StreamingContext arg1 = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			obj.GetObjectData(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDeserialization(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// ToVarObject takes whatever value sits at index 2 as the sender object, without a
			// type check.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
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
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Add pushes false when the string is already present, and in that case the set is
			// unchanged.
			System.Boolean o = obj.Add(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnionWith(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// Argument 2 must pass the IEnumerable<string> check. Another HashSet_string passes
			// it. The union is applied to the set in place and nothing is returned to Lua.
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			obj.UnionWith(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntersectWith(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// Only the elements also found in arg0 are kept. For example, {a,b,c} intersected with
			// {b,d} leaves {b}.
			obj.IntersectWith(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExceptWith(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// Every element found in arg0 is removed. For example, {a,b,c} minus {b,d} leaves
			// {a,c}.
			obj.ExceptWith(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SymmetricExceptWith(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// Elements present in exactly one of the two collections remain. For example, {a,b,c}
			// with {b,d} becomes {a,c,d}.
			obj.SymmetricExceptWith(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSubsetOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// The sets are compared under the set's comparer. For example, {a,b} is a subset of
			// {a,b}, so true is pushed.
			System.Boolean o = obj.IsSubsetOf(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsProperSubsetOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// This is unlike IsSubsetOf because equal sets give false. For example, {a,b} against
			// {a,b} pushes false, while {a,b} against {a,b,c} pushes true.
			System.Boolean o = obj.IsProperSubsetOf(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSupersetOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// The result is true when every element of arg0 is in the set. An empty arg0 therefore
			// gives true.
			System.Boolean o = obj.IsSupersetOf(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsProperSupersetOf(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// An extra element is required beyond arg0. For example, {a,b,c} against {a,b} pushes
			// true, and {a,b} against {a,b} pushes false.
			System.Boolean o = obj.IsProperSupersetOf(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Overlaps(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// The result is true as soon as one element of arg0 is in the set. An empty arg0 gives
			// false.
			System.Boolean o = obj.Overlaps(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetEquals(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			System.Collections.Generic.IEnumerable<System.String> arg0 = (System.Collections.Generic.IEnumerable<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.String>>(L, 2);
			// Order and duplicates in arg0 are ignored. For example, {a,b} compared with b, a, a
			// pushes true.
			System.Boolean o = obj.SetEquals(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveWhere(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// CheckDelegate obtains a Predicate<string> from index 2. It is called per element,
			// and each element for which it returns true is removed.
			System.Predicate<System.String> arg0 = (System.Predicate<System.String>)LuaInterface.ToLua.CheckDelegate<System.Predicate<System.String>>(L, 2);
			System.Int32 o = obj.RemoveWhere(arg0);
			// The number of removed elements is pushed. For example, if the predicate matches 2 of
			// 5 elements, 2 is pushed and Count drops to 3.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.HashSet<System.String>>(L, 1);
			// Releases unused internal capacity. The contents and Count stay the same.
			obj.TrimExcess();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSetComparer(System.IntPtr L)
	{
		try
		{
			// CreateSetComparer is static, so no arguments are allowed. Calling it with colon
			// syntax passes a receiver and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The returned comparer compares two HashSet<string> instances by their contents.
			System.Collections.Generic.IEqualityComparer<System.Collections.Generic.HashSet<System.String>> o = System.Collections.Generic.HashSet<System.String>.CreateSetComparer();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// o is declared outside the try so that the catch block can pass whatever was read from
		// index 1 to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of the wrong type fails at the cast below. A
			// nil receiver leaves obj null, so reading Count throws, and that exception is caught.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)o;
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The extra arguments give toluaL_exception the receiver and a nil-index message to
			// use for that case.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The same pattern as get_Count applies. Nil or mistyped receivers throw inside the
			// try and are reported through the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.HashSet<System.String> obj = (System.Collections.Generic.HashSet<System.String>)o;
			// The comparer pushed is the one the set was built with: the argument to New, or the
			// default when none was given.
			System.Collections.Generic.IEqualityComparer<System.String> ret = obj.Comparer;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}
}
