/*
 * Exposes Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> to Lua under the name
 * Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjData. Register binds the methods, the indexer as
 * get_Item and set_Item, the constructors as New and five read-only properties. Method callbacks
 * take the dictionary as argument 1 and check counts and types, raising a Lua error on a mismatch.
 * Property getters instead fetch argument 1 with ToObject and report a nil receiver with a message
 * naming the property. Keys are always read through StackTraits<MapObj>.Check and values through
 * CheckObject<MapObjData>, so every method agrees on how keys and values are taken off the stack.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjDataWrap
{
	public static void Register(LuaState L)
	{
		// The third argument is the name Lua code sees for this class instead of the generic
		// type's own name.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>), typeof(System.Object), "Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjData");
		L.RegFunction("Add", Add);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ContainsKey", ContainsKey);
		L.RegFunction("ContainsValue", ContainsValue);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("OnDeserialization", OnDeserialization);
		L.RegFunction("Remove", Remove);
		L.RegFunction("TryGetValue", TryGetValue);
		L.RegFunction("TryAdd", TryAdd);
		L.RegFunction("EnsureCapacity", EnsureCapacity);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction("set_Item", set_Item);
		// New is the overload dispatcher near the end, which chooses one of the Dictionary
		// constructors by count and argument types.
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Properties are registered with a getter and a null setter, so Comparer, Count, Capacity,
		// Keys and Values are only read from Lua.
		L.RegVar("Comparer", get_Comparer, null);
		L.RegVar("Count", get_Count, null);
		L.RegVar("Capacity", get_Capacity, null);
		L.RegVar("Keys", get_Keys, null);
		L.RegVar("Values", get_Values, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			// Three arguments: the dictionary, the key and the value, in that stack order.
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			ZalnoRel.MapObjData arg1 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 3);
			// Dictionary.Add throws ArgumentException on a key already present, which surfaces in
			// Lua as an error; set_Item replaces instead and TryAdd returns false.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			// The answer goes back as a Lua boolean, one result.
			bool o = obj.ContainsKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObjData arg0 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 2);
			// ContainsValue compares against every stored value in turn, so its cost grows with
			// Count, unlike the key lookups.
			bool o = obj.ContainsValue(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.Enumerator o = obj.GetEnumerator();
			// Enumerator is a struct, so it is pushed with PushValue rather than the object push.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			// ToVarObject takes argument 2 as any Lua value, so this method does no type test on
			// it.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.OnDeserialization(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			// The stack count and the type of argument 2 choose the overload; the dictionary is
			// read only inside the branch taken.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<ZalnoRel.MapObj>(L, 2))
			{
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
				// Remove returns false and leaves the dictionary as it was when the key is absent;
				// this branch pushes just that boolean.
				bool o = obj.Remove(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ZalnoRel.MapObj>(L, 2))
			{
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
				ZalnoRel.MapObjData arg1;
				bool o = obj.Remove(arg0, out arg1);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.Push(L, arg1);
				return 2;
			}
			// Any other argument count or a key of the wrong type ends here as a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.Remove");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			ZalnoRel.MapObjData arg1;
			// On a miss TryGetValue sets arg1 to default(MapObjData) and returns false, so Lua
			// gets two results, for example false and that default.
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.Push(L, arg1);
			// Two results are reported, so Lua code can write ok, value = d:TryGetValue(key).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			ZalnoRel.MapObjData arg1 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 3);
			// TryAdd leaves an existing entry untouched and returns false on a duplicate key,
			// where Add would throw.
			bool o = obj.TryAdd(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// EnsureCapacity returns the capacity after growing, at least arg0; a negative request
			// throws ArgumentOutOfRangeException, which becomes a Lua error.
			int o = obj.EnsureCapacity(arg0);
			// The int result is pushed as a Lua integer, not a double.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the dictionary, TrimExcess shrinks storage to suit the current Count.
			if (count == 1)
			{
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				obj.TrimExcess();
				return 0;
			}
			else if (count == 2)
			{
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				// The requested capacity is truncated to int; TrimExcess throws if it is below the
				// current Count.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.TrimExcess(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.TrimExcess");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			// The indexer throws KeyNotFoundException for a missing key, which becomes a Lua
			// error; TryGetValue is the way to look up without failing.
			ZalnoRel.MapObjData o = obj[arg0];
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
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
			ZalnoRel.MapObj arg0 = StackTraits<ZalnoRel.MapObj>.Check(L, 2);
			ZalnoRel.MapObjData arg1 = (ZalnoRel.MapObjData)ToLua.CheckObject<ZalnoRel.MapObjData>(L, 3);
			// Setting through the indexer adds the pair when the key is new and replaces the value
			// when it exists, so it never throws for a duplicate.
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjData(IntPtr L)
	{
		try
		{
			// The number of arguments plus type tests pick one of seven constructors, tried in the
			// order written.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// No arguments gives an empty dictionary with the default key comparer.
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// A number selects the capacity constructor; a negative capacity throws
				// ArgumentOutOfRangeException.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 1))
			{
				// The comparer test comes before the IDictionary and IEnumerable tests, so an
				// object that matches several of them is taken as a comparer.
				System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj> arg0 = (System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 1);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1))
			{
				// Copies every entry of the source; since a source dictionary holds unique keys,
				// the copy cannot fail on duplicates under the same comparer.
				System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> arg0 = (System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>>(L, 1))
			{
				// Builds from a sequence of pairs; a key repeated in the sequence throws
				// ArgumentException.
				System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>>(L, 1);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 1))
			{
				// The type test starting at position 1 checks both arguments, so argument 1 is the
				// capacity and argument 2 the comparer.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj> arg1 = (System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 2);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>, System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 1))
			{
				// Copies the source entries into a dictionary that compares keys with the given
				// comparer.
				System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> arg0 = (System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)ToLua.CheckObject<System.Collections.Generic.IDictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>>(L, 1);
				System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj> arg1 = (System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 2);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>, System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 1))
			{
				// Pairs whose keys the given comparer treats as equal make this constructor throw
				// ArgumentException.
				System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ZalnoRel.MapObj, ZalnoRel.MapObjData>>>(L, 1);
				System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj> arg1 = (System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>)ToLua.CheckObject<System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj>>(L, 2);
				System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> o = new System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any other count or combination of types falls through to this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		// o is declared before the try so the catch can tell toluaL_exception which receiver was
		// read.
		object o = null;

		try
		{
			// ToObject does not raise on a wrong receiver; if argument 1 is nil, o stays null and
			// the property access throws, so the catch reports the nil-value message below.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)o;
			System.Collections.Generic.IEqualityComparer<ZalnoRel.MapObj> ret = obj.Comparer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)o;
			// Count is the number of pairs stored, pushed as a Lua integer.
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)o;
			// Capacity is how many entries fit before the dictionary must grow; EnsureCapacity and
			// TrimExcess change it.
			int ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)o;
			// Keys is a view over the dictionary, not a snapshot, so it follows later adds and
			// removes.
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.KeyCollection ret = obj.Keys;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData> obj = (System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>)o;
			// Values is likewise a view over the dictionary, pushed as an object for Lua to
			// iterate.
			System.Collections.Generic.Dictionary<ZalnoRel.MapObj, ZalnoRel.MapObjData>.ValueCollection ret = obj.Values;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
