/*
 * Exposes ROGameLibs.DoubleVectorVector to Lua through the LuaInterface binding layer. Register
 * declares the class and maps Lua-visible names to static callbacks. Each callback reads its
 * arguments from the Lua stack, calls the matching member of the wrapped object and pushes any
 * result back. Every callback follows the Lua C-function convention of returning how many values
 * it pushed: 0 for none, 1 for one. Instance callbacks read the wrapped object at stack index 1
 * and their other arguments from index 2 on, while GetFromPool, ClearPool, Repeat and New start at
 * index 1. Exceptions thrown inside a callback are caught and passed to toluaL_exception, whose
 * result becomes the return value, so none propagates out.
 */
using System;

/// <summary>
/// Holds only static members: one registration entry point plus one callback per exposed
/// constructor set, method, indexer and property.
/// </summary>
public class ROGameLibs_DoubleVectorVectorWrap
{
    /// <summary>
    /// Must run against a LuaState before Lua code can reach the class. Every RegFunction and
    /// RegVar sits between BeginClass and EndClass, so a new member is exposed by adding its
    /// registration inside that pair and a matching callback below.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // The class is declared to Lua with object as the type given in the second position.
        L.BeginClass(typeof(ROGameLibs.DoubleVectorVector), typeof(object));
        L.RegFunction("ReturnPool", ReturnPool);
        L.RegFunction("GetFromPool", GetFromPool);
        L.RegFunction("ClearPool", ClearPool);
        L.RegFunction("getPtr", getPtr);
        L.RegFunction("Dispose", Dispose);
        // The same get_Item callback is registered under both .geti and get_Item, and set_Item
        // likewise under .seti and set_Item, so either name runs identical argument checks and the
        // same indexer access.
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
        // Lua builds instances through New, which routes to the overload dispatcher below rather
        // than to a member of that name.
        L.RegFunction("New", _CreateROGameLibs_DoubleVectorVector);
        // this has a getter but a null setter; its getter returns a value produced by
        // tolua_bindthis, not an element of the collection.
        L.RegVar("this", _this, null);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // RegVar entries with null as the setter cannot be assigned from Lua; Capacity is the only
        // one given a setter, set_Capacity.
        L.RegVar("IsFixedSize", get_IsFixedSize, null);
        L.RegVar("IsReadOnly", get_IsReadOnly, null);
        L.RegVar("Capacity", get_Capacity, set_Capacity);
        L.RegVar("Count", get_Count, null);
        L.RegVar("IsSynchronized", get_IsSynchronized, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateROGameLibs_DoubleVectorVector(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                ROGameLibs.DoubleVectorVector obj = new ROGameLibs.DoubleVectorVector();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.ICollection>(L, 1))
            {
                // ToObject is enough here because CheckTypes has already confirmed the value at
                // index 1 is an ICollection.
                System.Collections.ICollection arg0 = (System.Collections.ICollection)LuaInterface.ToLua.ToObject(L, 1);
                ROGameLibs.DoubleVectorVector obj = new ROGameLibs.DoubleVectorVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<ROGameLibs.DoubleVectorVector>(L, 1))
            {
                ROGameLibs.DoubleVectorVector arg0 = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.ToObject(L, 1);
                ROGameLibs.DoubleVectorVector obj = new ROGameLibs.DoubleVectorVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
            {
                // lua_tonumber yields a double and the cast truncates toward zero, so a Lua value
                // of 8.9 arrives as 8.
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                ROGameLibs.DoubleVectorVector obj = new ROGameLibs.DoubleVectorVector(arg0);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                System.IntPtr arg0 = LuaInterface.ToLua.CheckIntPtr(L, 1);
                System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                ROGameLibs.DoubleVectorVector obj = new ROGameLibs.DoubleVectorVector(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            // Reached when no branch matched, for example one argument that passes none of the
            // three type checks.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ROGameLibs.DoubleVectorVector.New");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _get_this(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            // The double from luaL_checknumber is truncated by the cast, so an index of 1.7 reads
            // element 1.
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector o = obj[arg0];
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _set_this(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector arg1 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 3);
            obj[arg0] = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _this(IntPtr L)
    {
        try
        {
            LuaInterface.LuaDLL.lua_pushvalue(L, 1);
            LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ReturnPool(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            obj.ReturnPool();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetFromPool(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // HandleRef is read through StackTraits, not through the CheckObject used for class
            // arguments.
            System.Runtime.InteropServices.HandleRef arg0 = LuaInterface.StackTraits<System.Runtime.InteropServices.HandleRef>.Check(L, 1);
            System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            ROGameLibs.DoubleVectorVector o = ROGameLibs.DoubleVectorVector.GetFromPool(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ClearPool(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            ROGameLibs.DoubleVectorVector.ClearPool();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int getPtr(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Runtime.InteropServices.HandleRef o = obj.getPtr();
            // The HandleRef is pushed with PushValue, unlike the PushObject used for class results
            // elsewhere in this wrapper.
            LuaInterface.ToLua.PushValue(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            obj.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Item(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector o = obj[arg0];
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Item(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector arg1 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 3);
            obj[arg0] = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CopyTo(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
                // The second argument must convert to a DoubleVector array through
                // CheckObjectArray; the wrapped object's CopyTo fills it.
                ROGameLibs.DoubleVector[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.DoubleVector>(L, 2);
                obj.CopyTo(arg0);
                return 0;
            }
            else if (count == 3)
            {
                ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
                ROGameLibs.DoubleVector[] arg0 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.DoubleVector>(L, 2);
                System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.CopyTo(arg0, arg1);
                return 0;
            }
            else if (count == 5)
            {
                ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ROGameLibs.DoubleVector[] arg1 = LuaInterface.ToLua.CheckObjectArray<ROGameLibs.DoubleVector>(L, 3);
                System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                obj.CopyTo(arg0, arg1, arg2, arg3);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleVectorVector.CopyTo");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetEnumerator(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            ROGameLibs.DoubleVectorVector.DoubleVectorVectorEnumerator o = obj.GetEnumerator();
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            obj.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Add(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            ROGameLibs.DoubleVector arg0 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 2);
            obj.Add(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AddRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            ROGameLibs.DoubleVectorVector arg0 = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 2);
            obj.AddRange(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            ROGameLibs.DoubleVectorVector o = obj.GetRange(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Insert(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVector arg1 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 3);
            obj.Insert(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InsertRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVectorVector arg1 = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 3);
            obj.InsertRange(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveAt(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveAt(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            obj.RemoveRange(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Repeat(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ROGameLibs.DoubleVector arg0 = (ROGameLibs.DoubleVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVector>(L, 1);
            System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVectorVector o = ROGameLibs.DoubleVectorVector.Repeat(arg0, arg1);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Reverse(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
                obj.Reverse();
                return 0;
            }
            else if (count == 3)
            {
                ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
                System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.Reverse(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ROGameLibs.DoubleVectorVector.Reverse");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 1);
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ROGameLibs.DoubleVectorVector arg1 = (ROGameLibs.DoubleVectorVector)LuaInterface.ToLua.CheckObject<ROGameLibs.DoubleVectorVector>(L, 3);
            obj.SetRange(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsFixedSize(IntPtr L)
    {
        // Declared before the try so the catch can pass the value it read to toluaL_exception
        // along with the fixed message.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Boolean ret = obj.IsFixedSize;
            // Pushed as a Lua boolean and counted as one result.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFixedSize on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsReadOnly(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Boolean ret = obj.IsReadOnly;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReadOnly on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Capacity(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Int32 ret = obj.Capacity;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Count(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Int32 ret = obj.Count;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsSynchronized(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Boolean ret = obj.IsSynchronized;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSynchronized on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Capacity(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ROGameLibs.DoubleVectorVector obj = (ROGameLibs.DoubleVectorVector)o;
            System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Capacity = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
        }
    }
}
