/*
 * Exposes the static functions of ROGameLibs.Ptr2Value to Lua scripts through ToLua, under one
 * library table named Ptr2Value. Register builds that table, binding each Lua-visible name to a
 * static callback with the same name. Each callback reads its arguments from the Lua stack by
 * position, forwards them to the matching Ptr2Value method, and on success pushes exactly one
 * result back. The callbacks come in three shapes: fixed-arity wrappers that check the argument
 * count first, FromPool wrappers that pick an overload by whether two or three arguments were
 * passed, and converter wrappers that test the runtime type of their single argument against a
 * fixed list. A C# exception thrown inside any callback body is caught and turned into a Lua
 * error.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no fields and no instance members. It matters only through Register and the callback
/// delegates that Register hands to the Lua state.
/// </summary>
public class ROGameLibs_Ptr2ValueWrap
{
    /// <summary>
    /// Must run on a live LuaState before any script calls Ptr2Value functions. BeginStaticLibs
    /// opens the library table, each RegFunction stores a callback in it under a string key, and
    /// EndStaticLibs closes it. Every RegFunction call must stay between that pair. The string keys
    /// are the whole Lua-side API: renaming one changes what scripts must call, even though the C#
    /// method keeps its name.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the table that scripts reach as Ptr2Value. Everything registered until
        // EndStaticLibs becomes a field of it, for example Ptr2Value.PtrToIntArray.
        L.BeginStaticLibs("Ptr2Value");
        // The first two entries convert between ROGameLibs.Vector3 and UnityEngine.Vector3 in both
        // directions. The Lua key and the bound method share a name here and in every later entry,
        // so a search for either one finds both.
        L.RegFunction("PtrToUnityVector3", PtrToUnityVector3);
        L.RegFunction("ToGameLibVector", ToGameLibVector);
        // These three registrations take a raw pointer plus an element count and return a managed
        // array of the named element type.
        L.RegFunction("PtrToIntArray", PtrToIntArray);
        L.RegFunction("PtrToFloatArray", PtrToFloatArray);
        L.RegFunction("PtrToByteArray", PtrToByteArray);
        // AnyToVoid, PtrToVector3 and Round each take a single argument. See their callbacks for
        // what is checked.
        L.RegFunction("AnyToVoid", AnyToVoid);
        L.RegFunction("PtrToVector3", PtrToVector3);
        L.RegFunction("Round", Round);
        // From here the table is laid out in four families. Each family has one converter followed
        // by a plain getter and a FromPool getter for each element type, always in the order Char,
        // Bool, Int, UInt, Float, Double, Long, String. This family covers flat vectors.
        L.RegFunction("VectorToArray", VectorToArray);
        L.RegFunction("GetCharVector", GetCharVector);
        L.RegFunction("GetCharVectorFromPool", GetCharVectorFromPool);
        L.RegFunction("GetBoolVector", GetBoolVector);
        L.RegFunction("GetBoolVectorFromPool", GetBoolVectorFromPool);
        L.RegFunction("GetIntVector", GetIntVector);
        L.RegFunction("GetIntVectorFromPool", GetIntVectorFromPool);
        L.RegFunction("GetUIntVector", GetUIntVector);
        L.RegFunction("GetUIntVectorFromPool", GetUIntVectorFromPool);
        L.RegFunction("GetFloatVector", GetFloatVector);
        L.RegFunction("GetFloatVectorFromPool", GetFloatVectorFromPool);
        L.RegFunction("GetDoubleVector", GetDoubleVector);
        L.RegFunction("GetDoubleVectorFromPool", GetDoubleVectorFromPool);
        L.RegFunction("GetLongVector", GetLongVector);
        L.RegFunction("GetLongVectorFromPool", GetLongVectorFromPool);
        L.RegFunction("GetStringVector", GetStringVector);
        L.RegFunction("GetStringVectorFromPool", GetStringVectorFromPool);
        // Sequence family: SequenceToMSeq converts, and the getters return the per-type Sequence
        // objects that it accepts.
        L.RegFunction("SequenceToMSeq", SequenceToMSeq);
        L.RegFunction("GetCharSequence", GetCharSequence);
        L.RegFunction("GetCharSequenceFromPool", GetCharSequenceFromPool);
        L.RegFunction("GetBoolSequence", GetBoolSequence);
        L.RegFunction("GetBoolSequenceFromPool", GetBoolSequenceFromPool);
        L.RegFunction("GetIntSequence", GetIntSequence);
        L.RegFunction("GetIntSequenceFromPool", GetIntSequenceFromPool);
        L.RegFunction("GetUIntSequence", GetUIntSequence);
        L.RegFunction("GetUIntSequenceFromPool", GetUIntSequenceFromPool);
        L.RegFunction("GetFloatSequence", GetFloatSequence);
        L.RegFunction("GetFloatSequenceFromPool", GetFloatSequenceFromPool);
        L.RegFunction("GetDoubleSequence", GetDoubleSequence);
        L.RegFunction("GetDoubleSequenceFromPool", GetDoubleSequenceFromPool);
        L.RegFunction("GetLongSequence", GetLongSequence);
        L.RegFunction("GetLongSequenceFromPool", GetLongSequenceFromPool);
        L.RegFunction("GetStringSequence", GetStringSequence);
        L.RegFunction("GetStringSequenceFromPool", GetStringSequenceFromPool);
        // Sequence-of-sequences family: the getters return SequenceVector objects, and
        // SequenceVectorToMSeqList is the converter that accepts them.
        L.RegFunction("SequenceVectorToMSeqList", SequenceVectorToMSeqList);
        L.RegFunction("GetCharSequenceVector", GetCharSequenceVector);
        L.RegFunction("GetCharSequenceVectorFromPool", GetCharSequenceVectorFromPool);
        L.RegFunction("GetBoolSequenceVector", GetBoolSequenceVector);
        L.RegFunction("GetBoolSequenceVectorFromPool", GetBoolSequenceVectorFromPool);
        L.RegFunction("GetIntSequenceVector", GetIntSequenceVector);
        L.RegFunction("GetIntSequenceVectorFromPool", GetIntSequenceVectorFromPool);
        L.RegFunction("GetUIntSequenceVector", GetUIntSequenceVector);
        L.RegFunction("GetUIntSequenceVectorFromPool", GetUIntSequenceVectorFromPool);
        L.RegFunction("GetFloatSequenceVector", GetFloatSequenceVector);
        L.RegFunction("GetFloatSequenceVectorFromPool", GetFloatSequenceVectorFromPool);
        L.RegFunction("GetDoubleSequenceVector", GetDoubleSequenceVector);
        L.RegFunction("GetDoubleSequenceVectorFromPool", GetDoubleSequenceVectorFromPool);
        L.RegFunction("GetLongSequenceVector", GetLongSequenceVector);
        L.RegFunction("GetLongSequenceVectorFromPool", GetLongSequenceVectorFromPool);
        L.RegFunction("GetStringSequenceVector", GetStringSequenceVector);
        L.RegFunction("GetStringSequenceVectorFromPool", GetStringSequenceVectorFromPool);
        // Vector-of-vectors family: the getters return VectorVector objects, and
        // VectorVectorToVectorList turns them into jagged managed arrays.
        L.RegFunction("VectorVectorToVectorList", VectorVectorToVectorList);
        L.RegFunction("GetCharVectorVector", GetCharVectorVector);
        L.RegFunction("GetCharVectorVectorFromPool", GetCharVectorVectorFromPool);
        L.RegFunction("GetBoolVectorVector", GetBoolVectorVector);
        L.RegFunction("GetBoolVectorVectorFromPool", GetBoolVectorVectorFromPool);
        L.RegFunction("GetIntVectorVector", GetIntVectorVector);
        L.RegFunction("GetIntVectorVectorFromPool", GetIntVectorVectorFromPool);
        L.RegFunction("GetUIntVectorVector", GetUIntVectorVector);
        L.RegFunction("GetUIntVectorVectorFromPool", GetUIntVectorVectorFromPool);
        L.RegFunction("GetFloatVectorVector", GetFloatVectorVector);
        L.RegFunction("GetFloatVectorVectorFromPool", GetFloatVectorVectorFromPool);
        L.RegFunction("GetDoubleVectorVector", GetDoubleVectorVector);
        L.RegFunction("GetDoubleVectorVectorFromPool", GetDoubleVectorVectorFromPool);
        L.RegFunction("GetLongVectorVector", GetLongVectorVector);
        L.RegFunction("GetLongVectorVectorFromPool", GetLongVectorVectorFromPool);
        L.RegFunction("GetStringVectorVector", GetStringVectorVector);
        L.RegFunction("GetStringVectorVectorFromPool", GetStringVectorVectorFromPool);
        // Closes the Ptr2Value table. No RegFunction call may follow it, and any later
        // registration would need its own BeginStaticLibs.
        L.EndStaticLibs();
    }

    /// <summary>
    /// Takes exactly one argument, a ROGameLibs.Vector3 userdata, and returns a
    /// UnityEngine.Vector3. The MonoPInvokeCallback attribute marks the static method as callable
    /// from native code, which AOT runtimes such as IL2CPP need before a managed method can serve
    /// as a Lua C function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PtrToUnityVector3(IntPtr L)
    {
        // The whole body is inside try because this method is entered from native Lua code. Any
        // exception is caught below and reported as a Lua error instead of propagating into native
        // frames.
        try
        {
            // Raises a Lua error unless exactly one argument is on the stack. For example,
            // Ptr2Value.PtrToUnityVector3(v, 0) fails here, before any conversion takes place.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error when argument 1 is not of the requested type, so the
            // cast that follows works on an object that has already passed the type check.
            ROGameLibs.Vector3 vec = (ROGameLibs.Vector3)ToLua.CheckObject(L, 1, typeof(ROGameLibs.Vector3));
            UnityEngine.Vector3 o = ROGameLibs.Ptr2Value.PtrToUnityVector3(vec);
            // This uses the UnityEngine.Vector3 overload of Push rather than PushObject. The
            // result is therefore marshalled as ToLua's Vector3 value, not wrapped as a reference
            // to a C# object.
            ToLua.Push(L, o);
            // The return value is the number of results left on the Lua stack. Every success path
            // in this class returns 1.
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception raises the caught exception as a Lua error. Returning its value
            // gives the method a return on this path to satisfy the callback signature.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The reverse of PtrToUnityVector3: takes one UnityEngine.Vector3 from Lua and returns a
    /// ROGameLibs.Vector3 as userdata. A script can therefore pass a value through ToGameLibVector
    /// and then PtrToUnityVector3 and get back a Unity-side vector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToGameLibVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Reads argument 1 with ToLua's Vector3 marshalling, the counterpart of the Push used
            // in PtrToUnityVector3.
            UnityEngine.Vector3 vec = ToLua.ToVector3(L, 1);
            ROGameLibs.Vector3 o = ROGameLibs.Ptr2Value.ToGameLibVector(vec);
            // PushObject wraps the result as a userdata reference. That is the form CheckObject in
            // PtrToUnityVector3 accepts, so the output of this call is a valid input there.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a pointer and a count, and returns an int[] built by Ptr2Value.PtrToIntArray from
    /// those two values. Both arguments are required, and a call with one or three arguments fails
    /// at the count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PtrToIntArray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // CheckIntPtr raises a Lua error unless argument 1 can be read as an IntPtr. The value
            // is forwarded unchanged.
            IntPtr p = ToLua.CheckIntPtr(L, 1);
            // luaL_checknumber raises a Lua error for non-numbers. The cast from double to int
            // truncates toward zero, so 3.9 becomes 3 and -0.5 becomes 0. A value outside the int
            // range gives an unspecified result in an unchecked context.
            int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
            // Both values go to Ptr2Value.PtrToIntArray as read. This wrapper adds no bound on
            // capacity beyond the cast above.
            int[] o = ROGameLibs.Ptr2Value.PtrToIntArray(p, capacity);
            // Because the result is statically typed int[], this call binds to ToLua's array Push
            // overload, not PushObject.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same contract as PtrToIntArray, but the resulting array holds float elements. Argument 1 is
    /// the pointer and argument 2 is the element count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PtrToFloatArray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            IntPtr p = ToLua.CheckIntPtr(L, 1);
            // Truncating cast as in PtrToIntArray: a capacity of 10.99 arrives as 10 and reaches
            // PtrToFloatArray unchanged.
            int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
            float[] o = ROGameLibs.Ptr2Value.PtrToFloatArray(p, capacity);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same contract as PtrToIntArray, but returns a byte[]. The capacity passed to
    /// Ptr2Value.PtrToByteArray is the truncated integer of argument 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PtrToByteArray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            IntPtr p = ToLua.CheckIntPtr(L, 1);
            // A count of 0 reaches Ptr2Value.PtrToByteArray as 0. What an empty request returns
            // depends on that method, not on this wrapper.
            int capacity = (int)LuaDLL.luaL_checknumber(L, 2);
            byte[] o = ROGameLibs.Ptr2Value.PtrToByteArray(p, capacity);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes exactly one pointer argument and returns the ROGameLibs.SWIGTYPE_p_void that
    /// Ptr2Value.AnyToVoid produces from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AnyToVoid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            IntPtr p = ToLua.CheckIntPtr(L, 1);
            ROGameLibs.SWIGTYPE_p_void o = ROGameLibs.Ptr2Value.AnyToVoid(p);
            // The result is pushed by reference as userdata, so Lua code can only hand it to other
            // bound C# methods that accept that type.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The signature matches ToGameLibVector and Round: one UnityEngine.Vector3 in, one
    /// ROGameLibs.Vector3 userdata out. It differs only in which Ptr2Value method it calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PtrToVector3(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Reads argument 1 with the same Vector3 marshalling as ToGameLibVector. A value
            // pushed by PtrToUnityVector3 is therefore acceptable here.
            UnityEngine.Vector3 vec = ToLua.ToVector3(L, 1);
            ROGameLibs.Vector3 o = ROGameLibs.Ptr2Value.PtrToVector3(vec);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one UnityEngine.Vector3 and returns the ROGameLibs.Vector3 computed by
    /// Ptr2Value.Round. Any rounding rule belongs to that method, since this wrapper only moves
    /// values across the boundary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Round(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UnityEngine.Vector3 vec = ToLua.ToVector3(L, 1);
            ROGameLibs.Vector3 o = ROGameLibs.Ptr2Value.Round(vec);
            // Pushed as a userdata reference, like the results of ToGameLibVector and
            // PtrToVector3.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua has no static types, so the C# overload is chosen at run time. Argument 1 is tested
    /// against eight vector types in turn, and the first match decides both the overload and the
    /// array type returned. Exactly one argument is accepted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int VectorToArray(IntPtr L)
    {
        try
        {
            // In a Lua C function the stack starts out holding only the call's arguments, so
            // lua_gettop is the argument count. The count is read here rather than checked with
            // CheckArgsCount so that a wrong count falls through to the error message below.
            int count = LuaDLL.lua_gettop(L);

            // CheckTypes only tests and never raises, so a mismatch moves on to the next branch.
            // The eight branches differ only in the type tested and in the array element type:
            // char, bool, int, uint, float, double, long, string.
            if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.CharVector>(L, 1))
            {
                // ToObject is enough here because the type test above already passed. The cast
                // names the exact type that CheckTypes accepted.
                ROGameLibs.CharVector vec = (ROGameLibs.CharVector)ToLua.ToObject(L, 1);
                char[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                // The char[] goes through the Push overload for arrays. In all eight branches the
                // result is a managed array, never the vector object itself.
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.BoolVector>(L, 1))
            {
                ROGameLibs.BoolVector vec = (ROGameLibs.BoolVector)ToLua.ToObject(L, 1);
                bool[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.IntVector>(L, 1))
            {
                // Matches the IntVector userdata that GetIntVector and GetIntVectorFromPool push.
                // Those getters followed by this call give Lua an int[].
                ROGameLibs.IntVector vec = (ROGameLibs.IntVector)ToLua.ToObject(L, 1);
                int[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.UIntVector>(L, 1))
            {
                ROGameLibs.UIntVector vec = (ROGameLibs.UIntVector)ToLua.ToObject(L, 1);
                uint[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.FloatVector>(L, 1))
            {
                ROGameLibs.FloatVector vec = (ROGameLibs.FloatVector)ToLua.ToObject(L, 1);
                float[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.DoubleVector>(L, 1))
            {
                ROGameLibs.DoubleVector vec = (ROGameLibs.DoubleVector)ToLua.ToObject(L, 1);
                double[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.LongVector>(L, 1))
            {
                ROGameLibs.LongVector vec = (ROGameLibs.LongVector)ToLua.ToObject(L, 1);
                long[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.StringVector>(L, 1))
            {
                // The last type tested. A StringVector yields string[]; anything after this point
                // reaches the error below.
                ROGameLibs.StringVector vec = (ROGameLibs.StringVector)ToLua.ToObject(L, 1);
                string[] o = ROGameLibs.Ptr2Value.VectorToArray(vec);
                ToLua.Push(L, o);
                return 1;
            }
            // Reached when the count is not 1 or when argument 1 is none of the eight vector
            // types. Passing an IntSequence, for example, lands here; SequenceToMSeq is the
            // converter for that. luaL_throw raises a Lua error that carries the method name.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.VectorToArray");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a ROGameLibs.TableDataRowValue and a column id, and returns the CharVector that
    /// Ptr2Value.GetCharVector produces for that pair. Exactly two arguments are required.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Raises a Lua error if argument 1 is not a TableDataRowValue. Every getter in this
            // class reads its first argument this way.
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // The double is cast to uint, so fractions are dropped: 7.8 gives column 7. A negative
            // number, or one above the uint maximum, gives an unspecified value in an unchecked
            // context. Whole non-negative ids are the only values that reach Ptr2Value exactly as
            // written in Lua.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.CharVector o = ROGameLibs.Ptr2Value.GetCharVector(configData, colId);
            // The CharVector stays a C# object behind a userdata reference. VectorToArray turns it
            // into a char[] when a plain array is needed.
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same inputs and result type as GetCharVector, plus an optional third boolean argument. Two
    /// or three arguments are valid, and the count decides which Ptr2Value overload runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharVectorFromPool(IntPtr L)
    {
        try
        {
            // The count is read rather than checked because two different arities are legal here.
            int count = LuaDLL.lua_gettop(L);

            // With two arguments the overload without the flag is called. Whatever value the pool
            // setting takes in that case is decided by Ptr2Value, not here.
            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.CharVector o = ROGameLibs.Ptr2Value.GetCharVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                // The first two reads repeat the two-argument branch exactly. Only the third read
                // and the overload differ.
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                // Argument 3 is read with the checked boolean accessor and forwarded as the
                // sharedPoolEnabled parameter.
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.CharVector o = ROGameLibs.Ptr2Value.GetCharVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            // Reached with zero, one, or four or more arguments. A wrong type at position 1, 2 or
            // 3 raises its error earlier, at the check that reads it.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetCharVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Bool counterpart of GetCharVector: a TableDataRowValue and a column id in, a BoolVector
    /// userdata out. The result is accepted by VectorToArray's BoolVector branch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // Same truncating uint cast as in GetCharVector: 12.0 and 12.5 both select column 12.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.BoolVector o = ROGameLibs.Ptr2Value.GetBoolVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two-or-three-argument dispatch as in GetCharVectorFromPool, with the result typed
    /// BoolVector. Only a Lua boolean in position 3 selects the flagged overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.BoolVector o = ROGameLibs.Ptr2Value.GetBoolVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.BoolVector o = ROGameLibs.Ptr2Value.GetBoolVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            // Any argument count other than 2 or 3 ends here with a Lua error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetBoolVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the IntVector for one column of a TableDataRowValue. Pair it with VectorToArray to
    /// get an int[] on the Lua side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            // The column id reaches Ptr2Value.GetIntVector exactly as cast above. Lookup failures
            // for an unknown column surface as exceptions, which the catch below converts into Lua
            // errors.
            ROGameLibs.IntVector o = ROGameLibs.Ptr2Value.GetIntVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool variant of GetIntVector. Calling it with (row, 3) uses the two-parameter overload,
    /// and calling it with (row, 3, true) passes true as sharedPoolEnabled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.IntVector o = ROGameLibs.Ptr2Value.GetIntVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                // The three-argument path. The boolean is the only extra input, and both paths
                // push an IntVector the same way.
                ROGameLibs.IntVector o = ROGameLibs.Ptr2Value.GetIntVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetIntVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The UInt member of the flat-vector getters. It returns a UIntVector, and VectorToArray turns
    /// that into uint[].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // The column id uses the same double-to-uint conversion as every getter here, so 0
            // through 4294967295 pass through unchanged when given as whole numbers.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.UIntVector o = ROGameLibs.Ptr2Value.GetUIntVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool dispatch for UIntVector. The structure is identical to the other FromPool wrappers,
    /// so a change to the argument rules must be repeated in each one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.UIntVector o = ROGameLibs.Ptr2Value.GetUIntVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.UIntVector o = ROGameLibs.Ptr2Value.GetUIntVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetUIntVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the FloatVector for one column. VectorToArray's FloatVector branch yields the
    /// float[] form.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.FloatVector o = ROGameLibs.Ptr2Value.GetFloatVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two- or three-argument FromPool wrapper returning FloatVector. Argument positions are fixed:
    /// row, column, then the optional flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.FloatVector o = ROGameLibs.Ptr2Value.GetFloatVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.FloatVector o = ROGameLibs.Ptr2Value.GetFloatVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetFloatVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Double member of the flat-vector getters: a row and a column in, a DoubleVector userdata
    /// out.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector o = ROGameLibs.Ptr2Value.GetDoubleVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for DoubleVector. It rejects every arity except 2 and 3 at the throw below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.DoubleVector o = ROGameLibs.Ptr2Value.GetDoubleVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.DoubleVector o = ROGameLibs.Ptr2Value.GetDoubleVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetDoubleVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns a LongVector for one column. Its array form from VectorToArray is long[].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.LongVector o = ROGameLibs.Ptr2Value.GetLongVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for LongVector, dispatched on argument count like the others.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.LongVector o = ROGameLibs.Ptr2Value.GetLongVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.LongVector o = ROGameLibs.Ptr2Value.GetLongVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetLongVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The last flat-vector getter: the StringVector for one column, which VectorToArray turns into
    /// string[].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.StringVector o = ROGameLibs.Ptr2Value.GetStringVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for StringVector. With three arguments, argument 3 goes to the overload as
    /// sharedPoolEnabled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.StringVector o = ROGameLibs.Ptr2Value.GetStringVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.StringVector o = ROGameLibs.Ptr2Value.GetStringVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetStringVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Converter for the sequence family: one Sequence argument in, a MoonCommonLib.MSeq of the
    /// matching element type out. Dispatch works as in VectorToArray, with the first type that
    /// matches winning, but the result is pushed as an object rather than as an array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SequenceToMSeq(IntPtr L)
    {
        try
        {
            // Argument count for the branch tests. Any count other than 1 skips every branch.
            int count = LuaDLL.lua_gettop(L);

            // Eight branches for Char, Bool, Int, UInt, Float, Double, Long and String sequences,
            // in that order. A vector type such as IntVector matches none of them.
            if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.CharSequence>(L, 1))
            {
                ROGameLibs.CharSequence vec = (ROGameLibs.CharSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<char> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                // PushObject, not Push: an MSeq<char> reaches Lua as a reference to the C# object,
                // unlike VectorToArray, whose results are managed arrays.
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.BoolSequence>(L, 1))
            {
                ROGameLibs.BoolSequence vec = (ROGameLibs.BoolSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<bool> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.IntSequence>(L, 1))
            {
                // Accepts the IntSequence userdata that GetIntSequence and GetIntSequenceFromPool
                // return. The result is MSeq<int>.
                ROGameLibs.IntSequence vec = (ROGameLibs.IntSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<int> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.UIntSequence>(L, 1))
            {
                ROGameLibs.UIntSequence vec = (ROGameLibs.UIntSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<uint> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.FloatSequence>(L, 1))
            {
                ROGameLibs.FloatSequence vec = (ROGameLibs.FloatSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<float> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.DoubleSequence>(L, 1))
            {
                ROGameLibs.DoubleSequence vec = (ROGameLibs.DoubleSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<double> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.LongSequence>(L, 1))
            {
                ROGameLibs.LongSequence vec = (ROGameLibs.LongSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<long> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.StringSequence>(L, 1))
            {
                // StringSequence is tested last. Its result is MSeq<string>.
                ROGameLibs.StringSequence vec = (ROGameLibs.StringSequence)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeq<string> o = ROGameLibs.Ptr2Value.SequenceToMSeq(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            // Reached for a wrong count or for an argument that is not one of the eight Sequence
            // types. The Lua error names SequenceToMSeq.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.SequenceToMSeq");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Sequence counterpart of GetCharVector: a TableDataRowValue and a column id in, a
    /// CharSequence userdata out. Feed the result to SequenceToMSeq to get an MSeq&lt;char&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // Truncating uint cast as in the vector getters: column 2.9 reads column 2.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.CharSequence o = ROGameLibs.Ptr2Value.GetCharSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool variant of GetCharSequence. Two arguments call the overload without the flag, and
    /// three pass the boolean through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.CharSequence o = ROGameLibs.Ptr2Value.GetCharSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.CharSequence o = ROGameLibs.Ptr2Value.GetCharSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetCharSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the BoolSequence for one column. SequenceToMSeq's BoolSequence branch produces
    /// MSeq&lt;bool&gt; from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.BoolSequence o = ROGameLibs.Ptr2Value.GetBoolSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for BoolSequence. It uses the same arity rules as the vector FromPool
    /// wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.BoolSequence o = ROGameLibs.Ptr2Value.GetBoolSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.BoolSequence o = ROGameLibs.Ptr2Value.GetBoolSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetBoolSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the IntSequence for one column. Exactly two arguments are required.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.IntSequence o = ROGameLibs.Ptr2Value.GetIntSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for IntSequence. A call such as (row, 4, false) takes the three-argument
    /// branch and passes false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.IntSequence o = ROGameLibs.Ptr2Value.GetIntSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.IntSequence o = ROGameLibs.Ptr2Value.GetIntSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetIntSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The UInt sequence getter. Its result converts to MSeq&lt;uint&gt; through SequenceToMSeq.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.UIntSequence o = ROGameLibs.Ptr2Value.GetUIntSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for UIntSequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.UIntSequence o = ROGameLibs.Ptr2Value.GetUIntSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.UIntSequence o = ROGameLibs.Ptr2Value.GetUIntSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetUIntSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the FloatSequence for one column of the row.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.FloatSequence o = ROGameLibs.Ptr2Value.GetFloatSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for FloatSequence. A fourth argument, even nil, raises the final Lua error,
    /// because the count must be exactly 2 or 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.FloatSequence o = ROGameLibs.Ptr2Value.GetFloatSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.FloatSequence o = ROGameLibs.Ptr2Value.GetFloatSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetFloatSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the DoubleSequence for one column of the row.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleSequence o = ROGameLibs.Ptr2Value.GetDoubleSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for DoubleSequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.DoubleSequence o = ROGameLibs.Ptr2Value.GetDoubleSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.DoubleSequence o = ROGameLibs.Ptr2Value.GetDoubleSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetDoubleSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the LongSequence for one column. Its MSeq form is MSeq&lt;long&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.LongSequence o = ROGameLibs.Ptr2Value.GetLongSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for LongSequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.LongSequence o = ROGameLibs.Ptr2Value.GetLongSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.LongSequence o = ROGameLibs.Ptr2Value.GetLongSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetLongSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The last sequence getter. It returns a StringSequence that SequenceToMSeq turns into
    /// MSeq&lt;string&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringSequence(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.StringSequence o = ROGameLibs.Ptr2Value.GetStringSequence(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for StringSequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringSequenceFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.StringSequence o = ROGameLibs.Ptr2Value.GetStringSequenceFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.StringSequence o = ROGameLibs.Ptr2Value.GetStringSequenceFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetStringSequenceFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Converter for sequences of sequences. One argument, one of eight SequenceVector types,
    /// yields a MoonCommonLib.MSeqList of the matching element type, pushed as an object reference.
    /// Plain Sequence or Vector arguments match no branch and end in the error below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SequenceVectorToMSeqList(IntPtr L)
    {
        try
        {
            // Argument count gating every branch, as in the other converters.
            int count = LuaDLL.lua_gettop(L);

            // Char is tested first and String last, the same order as in the sequence getters
            // registered above.
            if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.CharSequenceVector>(L, 1))
            {
                ROGameLibs.CharSequenceVector vec = (ROGameLibs.CharSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<char> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                // The MSeqList stays a C# object, so Lua reaches its contents through whatever
                // members ToLua exposes for MSeqList.
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.BoolSequenceVector>(L, 1))
            {
                ROGameLibs.BoolSequenceVector vec = (ROGameLibs.BoolSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<bool> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.IntSequenceVector>(L, 1))
            {
                // Accepts the result of GetIntSequenceVector or GetIntSequenceVectorFromPool and
                // produces MSeqList<int>.
                ROGameLibs.IntSequenceVector vec = (ROGameLibs.IntSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<int> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.UIntSequenceVector>(L, 1))
            {
                ROGameLibs.UIntSequenceVector vec = (ROGameLibs.UIntSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<uint> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.FloatSequenceVector>(L, 1))
            {
                ROGameLibs.FloatSequenceVector vec = (ROGameLibs.FloatSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<float> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.DoubleSequenceVector>(L, 1))
            {
                ROGameLibs.DoubleSequenceVector vec = (ROGameLibs.DoubleSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<double> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.LongSequenceVector>(L, 1))
            {
                ROGameLibs.LongSequenceVector vec = (ROGameLibs.LongSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<long> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.StringSequenceVector>(L, 1))
            {
                ROGameLibs.StringSequenceVector vec = (ROGameLibs.StringSequenceVector)ToLua.ToObject(L, 1);
                MoonCommonLib.MSeqList<string> o = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(vec);
                ToLua.PushObject(L, o);
                return 1;
            }
            // Error path for a wrong count or an unrecognised argument type, such as a
            // CharVectorVector, which belongs to VectorVectorToVectorList.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.SequenceVectorToMSeqList");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the CharSequenceVector for one column of a TableDataRowValue.
    /// SequenceVectorToMSeqList converts it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // Column ids are truncated to uint here too, so 5.5 selects 5.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.CharSequenceVector o = ROGameLibs.Ptr2Value.GetCharSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool variant of GetCharSequenceVector, selecting an overload by argument count 2 or 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.CharSequenceVector o = ROGameLibs.Ptr2Value.GetCharSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.CharSequenceVector o = ROGameLibs.Ptr2Value.GetCharSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetCharSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the BoolSequenceVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.BoolSequenceVector o = ROGameLibs.Ptr2Value.GetBoolSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for BoolSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.BoolSequenceVector o = ROGameLibs.Ptr2Value.GetBoolSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.BoolSequenceVector o = ROGameLibs.Ptr2Value.GetBoolSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetBoolSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the IntSequenceVector for one column. Passing it to SequenceVectorToMSeqList gives
    /// MSeqList&lt;int&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.IntSequenceVector o = ROGameLibs.Ptr2Value.GetIntSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for IntSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.IntSequenceVector o = ROGameLibs.Ptr2Value.GetIntSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.IntSequenceVector o = ROGameLibs.Ptr2Value.GetIntSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetIntSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the UIntSequenceVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.UIntSequenceVector o = ROGameLibs.Ptr2Value.GetUIntSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for UIntSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.UIntSequenceVector o = ROGameLibs.Ptr2Value.GetUIntSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.UIntSequenceVector o = ROGameLibs.Ptr2Value.GetUIntSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetUIntSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the FloatSequenceVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.FloatSequenceVector o = ROGameLibs.Ptr2Value.GetFloatSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for FloatSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.FloatSequenceVector o = ROGameLibs.Ptr2Value.GetFloatSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.FloatSequenceVector o = ROGameLibs.Ptr2Value.GetFloatSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetFloatSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the DoubleSequenceVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleSequenceVector o = ROGameLibs.Ptr2Value.GetDoubleSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for DoubleSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.DoubleSequenceVector o = ROGameLibs.Ptr2Value.GetDoubleSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.DoubleSequenceVector o = ROGameLibs.Ptr2Value.GetDoubleSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetDoubleSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the LongSequenceVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.LongSequenceVector o = ROGameLibs.Ptr2Value.GetLongSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for LongSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.LongSequenceVector o = ROGameLibs.Ptr2Value.GetLongSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.LongSequenceVector o = ROGameLibs.Ptr2Value.GetLongSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetLongSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the StringSequenceVector for one column. Its converted form is
    /// MSeqList&lt;string&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringSequenceVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.StringSequenceVector o = ROGameLibs.Ptr2Value.GetStringSequenceVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for StringSequenceVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringSequenceVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.StringSequenceVector o = ROGameLibs.Ptr2Value.GetStringSequenceVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.StringSequenceVector o = ROGameLibs.Ptr2Value.GetStringSequenceVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetStringSequenceVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Converter for vectors of vectors. One VectorVector argument yields a jagged managed array of
    /// the matching element type, such as int[][] for an IntVectorVector. Like VectorToArray, and
    /// unlike the two MSeq converters, it returns arrays through Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int VectorVectorToVectorList(IntPtr L)
    {
        try
        {
            // Argument count for the branch tests. Only a count of 1 can match.
            int count = LuaDLL.lua_gettop(L);

            // Types are tested in the order Char, Bool, Int, UInt, Float, Double, Long, String,
            // and the first match returns.
            if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.CharVectorVector>(L, 1))
            {
                ROGameLibs.CharVectorVector vec = (ROGameLibs.CharVectorVector)ToLua.ToObject(L, 1);
                char[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                // The result is an array of arrays, so it goes through Push like the results of
                // VectorToArray, not PushObject.
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.BoolVectorVector>(L, 1))
            {
                ROGameLibs.BoolVectorVector vec = (ROGameLibs.BoolVectorVector)ToLua.ToObject(L, 1);
                bool[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.IntVectorVector>(L, 1))
            {
                ROGameLibs.IntVectorVector vec = (ROGameLibs.IntVectorVector)ToLua.ToObject(L, 1);
                // Accepts the IntVectorVector returned by GetIntVectorVector or its FromPool
                // variant and yields int[][].
                int[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.UIntVectorVector>(L, 1))
            {
                ROGameLibs.UIntVectorVector vec = (ROGameLibs.UIntVectorVector)ToLua.ToObject(L, 1);
                uint[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.FloatVectorVector>(L, 1))
            {
                ROGameLibs.FloatVectorVector vec = (ROGameLibs.FloatVectorVector)ToLua.ToObject(L, 1);
                float[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.DoubleVectorVector>(L, 1))
            {
                ROGameLibs.DoubleVectorVector vec = (ROGameLibs.DoubleVectorVector)ToLua.ToObject(L, 1);
                double[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.LongVectorVector>(L, 1))
            {
                ROGameLibs.LongVectorVector vec = (ROGameLibs.LongVectorVector)ToLua.ToObject(L, 1);
                long[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ROGameLibs.StringVectorVector>(L, 1))
            {
                ROGameLibs.StringVectorVector vec = (ROGameLibs.StringVectorVector)ToLua.ToObject(L, 1);
                // The last branch. A StringVectorVector yields string[][].
                string[][] o = ROGameLibs.Ptr2Value.VectorVectorToVectorList(vec);
                ToLua.Push(L, o);
                return 1;
            }
            // Reached for a wrong count or for an argument outside the eight VectorVector types.
            // The Lua error names VectorVectorToVectorList.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.VectorVectorToVectorList");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the CharVectorVector for one column of a TableDataRowValue. Exactly two arguments
    /// are required.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            // The same double-to-uint truncation as every getter in this class: 0.99 selects
            // column 0.
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.CharVectorVector o = ROGameLibs.Ptr2Value.GetCharVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool variant of GetCharVectorVector, choosing the overload by whether two or three
    /// arguments were passed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCharVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.CharVectorVector o = ROGameLibs.Ptr2Value.GetCharVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.CharVectorVector o = ROGameLibs.Ptr2Value.GetCharVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetCharVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the BoolVectorVector for one column. VectorVectorToVectorList turns it into
    /// bool[][].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.BoolVectorVector o = ROGameLibs.Ptr2Value.GetBoolVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for BoolVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBoolVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.BoolVectorVector o = ROGameLibs.Ptr2Value.GetBoolVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.BoolVectorVector o = ROGameLibs.Ptr2Value.GetBoolVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetBoolVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the IntVectorVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.IntVectorVector o = ROGameLibs.Ptr2Value.GetIntVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for IntVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIntVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.IntVectorVector o = ROGameLibs.Ptr2Value.GetIntVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.IntVectorVector o = ROGameLibs.Ptr2Value.GetIntVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetIntVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the UIntVectorVector for one column. Its jagged array form is uint[][].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.UIntVectorVector o = ROGameLibs.Ptr2Value.GetUIntVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for UIntVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIntVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.UIntVectorVector o = ROGameLibs.Ptr2Value.GetUIntVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.UIntVectorVector o = ROGameLibs.Ptr2Value.GetUIntVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetUIntVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the FloatVectorVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.FloatVectorVector o = ROGameLibs.Ptr2Value.GetFloatVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for FloatVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFloatVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.FloatVectorVector o = ROGameLibs.Ptr2Value.GetFloatVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.FloatVectorVector o = ROGameLibs.Ptr2Value.GetFloatVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetFloatVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the DoubleVectorVector for one column.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVectorVector o = ROGameLibs.Ptr2Value.GetDoubleVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for DoubleVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDoubleVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.DoubleVectorVector o = ROGameLibs.Ptr2Value.GetDoubleVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.DoubleVectorVector o = ROGameLibs.Ptr2Value.GetDoubleVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetDoubleVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the LongVectorVector for one column. It converts to long[][].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.LongVectorVector o = ROGameLibs.Ptr2Value.GetLongVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for LongVectorVector.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLongVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.LongVectorVector o = ROGameLibs.Ptr2Value.GetLongVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.LongVectorVector o = ROGameLibs.Ptr2Value.GetLongVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetLongVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The final getter. It returns the StringVectorVector for one column, whose jagged array form
    /// is string[][].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringVectorVector(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
            uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.StringVectorVector o = ROGameLibs.Ptr2Value.GetStringVectorVector(configData, colId);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// FromPool wrapper for StringVectorVector. It is the last callback bound by Register, and its
    /// arity and error rules match every other FromPool wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStringVectorVectorFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.StringVectorVector o = ROGameLibs.Ptr2Value.GetStringVectorVectorFromPool(configData, colId);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ROGameLibs.TableDataRowValue configData = (ROGameLibs.TableDataRowValue)ToLua.CheckObject(L, 1, typeof(ROGameLibs.TableDataRowValue));
                uint colId = (uint)LuaDLL.luaL_checknumber(L, 2);
                bool sharedPoolEnabled = LuaDLL.luaL_checkboolean(L, 3);
                ROGameLibs.StringVectorVector o = ROGameLibs.Ptr2Value.GetStringVectorVectorFromPool(configData, colId, sharedPoolEnabled);
                ToLua.PushObject(L, o);
                return 1;
            }
            // Reached only when the argument count is neither 2 nor 3. Type errors in the
            // arguments surface earlier, from the checked reads.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.Ptr2Value.GetStringVectorVectorFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
