/*
 * Exposes the ROGameLibs.DoubleVector list of doubles to Lua through the ToLua binding layer.
 * Register runs once per Lua state and maps each Lua-visible name to one of the static callbacks
 * below. Lua calls those callbacks with only the native state pointer. Each callback reads its
 * arguments from the Lua stack, converts them to C# values, calls the matching DoubleVector member
 * and pushes any result back. Its return value is the number of values it pushed. Every callback
 * wraps its work in try/catch, so a C# exception becomes a Lua error and does not unwind through
 * the native caller.
 */
using System;

/// <summary>
/// Static binding holder with no instance state; the Lua-side class table built in Register is the
/// only thing that links it to DoubleVector.
/// </summary>
public class ROGameLibs_DoubleVectorWrap {
    /// <summary>
    /// Must be called between the binding layer's module setup steps; BeginClass and EndClass
    /// bracket the registrations, so every RegFunction and RegVar in between attaches to the
    /// DoubleVector class table.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        // Declares object as the Lua-side base type, so members of DoubleVector's real C# base
        // types are not inherited through this table. A null name leaves the Lua name to the
        // binding layer.
        L.BeginClass(typeof(ROGameLibs.DoubleVector), typeof(object), (string)null);
        L.RegFunction("ReturnPool", (LuaInterface.LuaCSFunction)ReturnPool);
        L.RegFunction("GetFromPool", (LuaInterface.LuaCSFunction)GetFromPool);
        L.RegFunction("ClearPool", (LuaInterface.LuaCSFunction)ClearPool);
        L.RegFunction("getPtr", (LuaInterface.LuaCSFunction)getPtr);
        L.RegFunction("Dispose", (LuaInterface.LuaCSFunction)Dispose);
        // The ".geti" and ".seti" entries point at the same callbacks as get_Item and set_Item.
        // Integer-key indexing from Lua and explicit get_Item/set_Item calls therefore share one
        // code path.
        L.RegFunction(".geti", (LuaInterface.LuaCSFunction)get_Item);
        L.RegFunction("get_Item", (LuaInterface.LuaCSFunction)get_Item);
        L.RegFunction(".seti", (LuaInterface.LuaCSFunction)set_Item);
        L.RegFunction("set_Item", (LuaInterface.LuaCSFunction)set_Item);
        L.RegFunction("CopyTo", (LuaInterface.LuaCSFunction)CopyTo);
        L.RegFunction("GetEnumerator", (LuaInterface.LuaCSFunction)GetEnumerator);
        L.RegFunction("Clear", (LuaInterface.LuaCSFunction)Clear);
        L.RegFunction("Add", (LuaInterface.LuaCSFunction)Add);
        L.RegFunction("AddRange", (LuaInterface.LuaCSFunction)AddRange);
        L.RegFunction("GetRange", (LuaInterface.LuaCSFunction)GetRange);
        L.RegFunction("Insert", (LuaInterface.LuaCSFunction)Insert);
        L.RegFunction("InsertRange", (LuaInterface.LuaCSFunction)InsertRange);
        L.RegFunction("RemoveAt", (LuaInterface.LuaCSFunction)RemoveAt);
        L.RegFunction("RemoveRange", (LuaInterface.LuaCSFunction)RemoveRange);
        L.RegFunction("Repeat", (LuaInterface.LuaCSFunction)Repeat);
        L.RegFunction("Reverse", (LuaInterface.LuaCSFunction)Reverse);
        L.RegFunction("SetRange", (LuaInterface.LuaCSFunction)SetRange);
        L.RegFunction("Contains", (LuaInterface.LuaCSFunction)Contains);
        L.RegFunction("IndexOf", (LuaInterface.LuaCSFunction)IndexOf);
        L.RegFunction("LastIndexOf", (LuaInterface.LuaCSFunction)LastIndexOf);
        L.RegFunction("Remove", (LuaInterface.LuaCSFunction)Remove);
        // The Lua name New maps to the constructor dispatcher, which picks an overload from the
        // argument count and types.
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateROGameLibs_DoubleVector);
        // The "this" field is read-only: it has a getter that builds an indexer accessor and a
        // null setter.
        L.RegVar("this", (LuaInterface.LuaCSFunction)_this, (LuaInterface.LuaCSFunction)null);
        // Uses the binding library's generic ToString bridge rather than a DoubleVector-specific
        // callback.
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        // Properties are registered as getter/setter pairs. Only Capacity gets a setter, so
        // assigning any other property from Lua has no registered setter here.
        L.RegVar("IsFixedSize", (LuaInterface.LuaCSFunction)get_IsFixedSize, (LuaInterface.LuaCSFunction)null);
        L.RegVar("IsReadOnly", (LuaInterface.LuaCSFunction)get_IsReadOnly, (LuaInterface.LuaCSFunction)null);
        L.RegVar("Capacity", (LuaInterface.LuaCSFunction)get_Capacity, (LuaInterface.LuaCSFunction)set_Capacity);
        L.RegVar("Count", (LuaInterface.LuaCSFunction)get_Count, (LuaInterface.LuaCSFunction)null);
        L.RegVar("IsSynchronized", (LuaInterface.LuaCSFunction)get_IsSynchronized, (LuaInterface.LuaCSFunction)null);
        // Closes the class table opened by BeginClass; registrations after this line would not
        // land on DoubleVector.
        L.EndClass();
    }
    /// <summary>
    /// Constructor dispatcher. The overload is chosen first by the number of stack slots, then by
    /// type checks tried in a fixed order. For example, New() makes an empty vector, New(16) takes
    /// the int branch, and New(ptr, true) takes the two-argument branch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateROGameLibs_DoubleVector(IntPtr L) {
        try {
            // lua_gettop gives the number of arguments on the stack, which drives the branch
            // choice; no receiver is on the stack for a constructor.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 0) {
                ROGameLibs.DoubleVector obj = new ROGameLibs.DoubleVector();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1)) {
                // The ICollection test runs before the DoubleVector test. Any argument that passes
                // it takes this branch, so the DoubleVector branch below is reached only for
                // values that fail the ICollection check.
                System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
                ROGameLibs.DoubleVector obj = new ROGameLibs.DoubleVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.DoubleVector>(L, 1)) {
                // Copy-style construction from another DoubleVector; the source is passed directly
                // to the constructor overload that takes a DoubleVector.
                ROGameLibs.DoubleVector arg0 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.ToObject(L, 1);
                ROGameLibs.DoubleVector obj = new ROGameLibs.DoubleVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1)) {
                // A Lua number is cast to int by truncation toward zero, so New(3.9) passes 3 and
                // New(-1.5) passes -1 to the int overload.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                ROGameLibs.DoubleVector obj = new ROGameLibs.DoubleVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 2) {
                // With two arguments there is no type pre-check. The first must be accepted by
                // CheckIntPtr and the second must be a boolean, otherwise the check helpers raise
                // a Lua argument error.
                IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
                bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                ROGameLibs.DoubleVector obj = new ROGameLibs.DoubleVector(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            // Reached when no branch matched, for example with three arguments or with one
            // argument that fails every type check; the call ends in a Lua error carrying this
            // message.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.DoubleVector.New");
        } catch (Exception e) {
            // Converts any C# exception from a constructor or from the check helpers into a Lua
            // error, so a failure never propagates as a managed exception into the native caller.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Indexer getter handed to tolua_bindthis by _this; its body matches get_Item and expects the
    /// vector at slot 1 and the index at slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _get_this(IntPtr L) {
        try {
            // Exactly two stack slots are required (receiver plus index); any other count raises
            // an error before the vector is touched.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            // The index is truncated to int and passed to the C# indexer unchanged. No shift from
            // Lua's 1-based habit happens here, so Lua code must use the indexer's own base.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            double o = (double)obj[arg0];
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Indexer setter paired with _get_this; it expects exactly receiver, index and value, and
    /// returns 0 because it pushes nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _set_this(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj[arg0] = arg1;
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Getter for the "this" field registered in Register. It does not read an element itself; it
    /// produces an accessor object that routes indexing through _get_this and _set_this.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _this(IntPtr L) {
        try {
            // Copies the receiver to the top of the stack so tolua_bindthis has the object to bind
            // the getter/setter pair to.
            LuaInterface.LuaDLL.lua_pushvalue(L, 1);
            // The accessor value left on the stack is the single result reported by the return of
            // 1.
            LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Instance call with only the receiver. It hands the vector back to DoubleVector's own pool
    /// via ReturnPool and pushes nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ReturnPool(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            obj.ReturnPool();
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Static pool lookup. No receiver is on the stack, so slot 1 is the HandleRef and slot 2 the
    /// boolean passed straight to DoubleVector.GetFromPool.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetFromPool(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // HandleRef is a struct, so it is read through StackTraits' typed check rather than
            // the object checks used for class types.
            System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            // The pooled or newly produced vector is pushed as an ordinary object; a null result
            // is pushed as whatever PushObject uses for null.
            ROGameLibs.DoubleVector o = ROGameLibs.DoubleVector.GetFromPool(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Static call that takes no arguments; CheckArgsCount(L, 0) makes any extra argument an error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ClearPool(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            ROGameLibs.DoubleVector.ClearPool();
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Returns the vector's HandleRef to Lua as one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int getPtr(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            System.Runtime.InteropServices.HandleRef o = obj.getPtr();
            // PushValue is used because HandleRef is a value type; the class-oriented PushObject
            // is not applied to it.
            LuaInterface.ToLua.PushValue(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Lua-side Dispose forwards to the C# Dispose on the receiver. The Lua reference still exists
    /// afterwards, so later calls reach whatever state Dispose leaves behind.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Dispose(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            obj.Dispose();
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Backs both get_Item and ".geti". The element is pushed as a Lua number, and the index is
    /// truncated and passed through unchanged, as in _get_this.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Item(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            // Out-of-range or negative indexes are not checked here; whatever the C# indexer
            // throws is turned into a Lua error by the catch below.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            double o = (double)obj[arg0];
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Backs both set_Item and ".seti"; the value must be a number, since luaL_checknumber rejects
    /// other Lua types before the indexer is called.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Item(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj[arg0] = arg1;
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Three CopyTo overloads are chosen purely by argument count: 2 (array), 3 (array, start in
    /// array) and 5 (source index, array, array index, count). A count of 4 falls through to the
    /// error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int CopyTo(IntPtr L) {
        try {
            // The receiver is counted in the total, so CopyTo(arr) called with a colon gives a
            // count of 2.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 2) {
                ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
                // CheckNumberArray builds a double[] from the Lua argument at slot 2, and that
                // array is what the C# CopyTo fills.
                double[] arg0 = LuaInterface.ToLua.CheckNumberArray<double>(L, 2);
                obj.CopyTo(arg0);
                return 0;
            } else if (count == 3) {
                ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
                double[] arg0 = LuaInterface.ToLua.CheckNumberArray<double>(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.CopyTo(arg0, arg1);
                return 0;
            } else if (count == 5) {
                ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
                // In the five-argument form the source index comes before the array, so the slots
                // differ from the three-argument form: index at 2, array at 3, then destination
                // index and count.
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                double[] arg1 = LuaInterface.ToLua.CheckNumberArray<double>(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                obj.CopyTo(arg0, arg1, arg2, arg3);
                return 0;
            }
            // Any argument count other than 2, 3 or 5, including calls without a receiver, ends
            // here.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleVector.CopyTo");
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Returns DoubleVector's nested enumerator type so Lua can walk the elements with the
    /// enumerator's own members.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetEnumerator(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            ROGameLibs.DoubleVector.DoubleVectorEnumerator o = obj.GetEnumerator();
            // PushSealed is used for the enumerator rather than PushObject.
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Empties the receiver through its Clear; nothing is pushed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Clear(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            obj.Clear();
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Appends one number; a non-number value at slot 2 is rejected by luaL_checknumber before Add
    /// runs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Add(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Add(arg0);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Both the receiver and the argument must be DoubleVector instances; a plain Lua table is
    /// rejected by CheckObject, since no conversion from tables happens here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int AddRange(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            ROGameLibs.DoubleVector arg0 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 2);
            obj.AddRange(arg0);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Takes two ints read from slots 2 and 3 in that order and pushes the new DoubleVector
    /// returned by GetRange; fractional inputs are truncated first.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetRange(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            ROGameLibs.DoubleVector o = obj.GetRange(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Inserts one number at the truncated position from slot 2; bounds are left to the C# Insert.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Insert(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            double arg1 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj.Insert(arg0, arg1);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Position first, then a DoubleVector source; unlike AddRange, the source is at slot 3.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int InsertRange(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector arg1 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 3);
            obj.InsertRange(arg0, arg1);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes by position, not by value; Remove below handles removal by value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveAt(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveAt(arg0);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Two truncated ints from slots 2 and 3 are passed in that order; their meaning and validation
    /// are left to the C# RemoveRange.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RemoveRange(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj.RemoveRange(arg0, arg1);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Static factory, so slot 1 is the repeated value, not a vector. For example, Repeat(0.5, 3)
    /// passes 0.5 and 3 and pushes the vector that DoubleVector.Repeat returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Repeat(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector o = ROGameLibs.DoubleVector.Repeat(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Two overloads chosen by count: with the receiver only, the whole vector is reversed; with
    /// receiver plus two ints, those ints go to Reverse(int, int). A count of 2 errors.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Reverse(IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
                obj.Reverse();
                return 0;
            } else if (count == 3) {
                ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.Reverse(arg0, arg1);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleVector.Reverse");
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Receiver, truncated start position, then a source DoubleVector at slot 3, passed to SetRange
    /// in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetRange(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector arg1 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 3);
            obj.SetRange(arg0, arg1);
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Searches for the number at slot 2 and pushes the C# bool result as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Contains(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.Contains(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Pushes the C# index result as a Lua integer without adjustment, so whatever value IndexOf
    /// returns for a missing element reaches Lua as is.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IndexOf(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = obj.IndexOf(arg0);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Same stack layout and result handling as IndexOf, but calls LastIndexOf.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int LastIndexOf(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = obj.LastIndexOf(arg0);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Removes by value and pushes the returned bool, so Lua can tell whether the C# Remove
    /// reported success.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Remove(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.Remove(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Property getters use ToObject rather than CheckObject. A nil receiver yields null, and the
    /// property read then throws inside the try.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_IsFixedSize(IntPtr L) {
        object o = null;
        try {
            // o is kept outside the try so the catch can pass the receiver (possibly null) to
            // toluaL_exception with the nil-index message.
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            bool ret = obj.IsFixedSize;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        } catch (Exception e) {
            // The extra arguments let the binding layer report indexing a nil value when the
            // receiver was nil, instead of only the raw exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_IsReadOnly(IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            bool ret = obj.IsReadOnly;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
        }
    }
    /// <summary>
    /// Reads Capacity, which may differ from Count; the int is pushed as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Capacity(IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            int ret = obj.Capacity;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }
    /// <summary>
    /// Count is the number of stored elements; it is exposed read-only because no setter was
    /// registered for it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Count(IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            int ret = obj.Count;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_IsSynchronized(IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            bool ret = obj.IsSynchronized;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
        }
    }
    /// <summary>
    /// Only setter registered in this file. Slot 1 is the receiver and slot 2 the new capacity, and
    /// the same nil-receiver reporting as the getters applies.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Capacity(IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVector obj = (ROGameLibs.DoubleVector)o;
            // The new capacity is truncated to int before assignment, so setting Capacity to 10.9
            // assigns 10; range checks are left to the C# property.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Capacity = arg0;
            return 0;
        } catch (Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }
}
