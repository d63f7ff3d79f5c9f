/*
 * Exposes ZalnoRel.MGameObject to Lua through the ToLua bridge. Register builds a Lua class table
 * whose entries are the static callbacks below: one per method, and for each property a getter
 * with an optional setter. Each callback receives the raw Lua state and reads self from stack slot
 * 1 and any arguments from later slots. It then calls the matching C# member, pushes any result
 * and returns how many values it pushed. Methods check self with CheckObject, while property
 * accessors fetch it with an unchecked ToObject and rely on the cast and the catch block to report
 * a missing object. Each C# exception is turned into a Lua error by toluaL_exception instead of
 * escaping into native code.
 */
using System;

/// <summary>
/// Holds no state: every member is static and only reachable from Lua after Register has run
/// against a LuaState.
/// </summary>
public class ZalnoRel_MGameObjectWrap
{

    /// <summary>
    /// The RegFunction and RegVar calls add entries to the class that BeginClass opened, so they
    /// have to stay between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // With only System imported, Object here resolves to System.Object, so the class is
        // registered as deriving from that base rather than from a Unity type.
        L.BeginClass(typeof(ZalnoRel.MGameObject), typeof(Object));
        L.RegFunction("SetActive", SetActive);
        L.RegFunction("SetGameObject", SetGameObject);
        L.RegFunction("SetIgnoreLayers", SetIgnoreLayers);
        L.RegFunction("Load", Load);
        L.RegFunction("Reset", Reset);
        L.RegFunction("MarkPreUnloadAB", MarkPreUnloadAB);
        L.RegFunction("SetParent", SetParent);
        L.RegFunction("Get", Get);
        L.RegFunction("Release", Release);
        L.RegFunction("Destory", Destory);
        L.RegFunction("Recycle", Recycle);
        // Lua's New is bound to the wrapper constructor rather than to an instance method, so
        // scripts create instances with ZalnoRel.MGameObject.New().
        L.RegFunction("New", _CreateZalnoRel_MGameObject);
        // __tostring lets Lua's tostring and print render an instance through the shared ToLua
        // helper.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // RegVar pairs a getter with a setter, so both callback properties are read-write: Lua can
        // assign a function and also read the current delegate back.
        L.RegVar("LoadGoCallback", get_LoadGoCallback, set_LoadGoCallback);
        L.RegVar("ResetGoCallback", get_ResetGoCallback, set_ResetGoCallback);
        // A null setter makes a property read-only from Lua. IsValid, IsLoaded, UObj, Trans and
        // Location are registered this way, while every entry after them supplies both accessors.
        L.RegVar("IsValid", get_IsValid, null);
        L.RegVar("IsLoaded", get_IsLoaded, null);
        L.RegVar("UObj", get_UObj, null);
        L.RegVar("Trans", get_Trans, null);
        L.RegVar("Location", get_Location, null);
        L.RegVar("Forward", get_Forward, set_Forward);
        L.RegVar("IsActive", get_IsActive, set_IsActive);
        L.RegVar("Name", get_Name, set_Name);
        L.RegVar("Tag", get_Tag, set_Tag);
        L.RegVar("Layer", get_Layer, set_Layer);
        L.RegVar("Position", get_Position, set_Position);
        L.RegVar("LocalPosition", get_LocalPosition, set_LocalPosition);
        L.RegVar("Rotation", get_Rotation, set_Rotation);
        L.RegVar("LocalRotation", get_LocalRotation, set_LocalRotation);
        L.RegVar("Scale", get_Scale, set_Scale);
        L.RegVar("ParentUObj", get_ParentUObj, set_ParentUObj);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets native Lua code call this static callback when the code is compiled ahead
    /// of time. Every callback here has the LuaCSFunction shape: it takes the state pointer and
    /// returns the count of results left on the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 _CreateZalnoRel_MGameObject(IntPtr L)
    {
        try
        {
            // lua_gettop gives the argument count. New is called with dot syntax, so for New() the
            // stack is empty.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only the zero-argument form is supported. New() gives a count of 0 and builds the
            // object, while New(x) gives 1 and falls to the error branch.
            if (count == 0)
            {
                ZalnoRel.MGameObject obj = new ZalnoRel.MGameObject();
                // PushObject wraps the new instance as Lua userdata, and returning 1 tells Lua
                // that one result is on the stack.
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // luaL_throw raises a Lua error with this message; its return value is passed back
                // only to satisfy the callback signature.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MGameObject.New");
            }
        }
        catch (Exception e)
        {
            // A C# exception thrown while constructing is turned into a Lua error here rather than
            // unwinding through the native Lua frames.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 SetActive(IntPtr L)
    {
        try
        {
            // Exactly two stack values are required, self plus the flag, as in
            // obj:SetActive(true). Any other count raises a Lua error before the object is
            // touched.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject<T> confirms that slot 1, where colon syntax places self, holds an
            // MGameObject, and raises a Lua error otherwise.
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            // luaL_checkboolean demands a real Lua boolean in slot 2. The callback then returns 0
            // because it pushes no result.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.SetActive(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 SetGameObject(IntPtr L)
    {
        try
        {
            // Only self and a single GameObject are accepted, e.g. obj:SetGameObject(go).
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            // The argument must pass a type check against UnityEngine.GameObject before it is
            // handed to the object.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.SetGameObject(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 SetIgnoreLayers(IntPtr L)
    {
        try
        {
            // No fixed count is enforced, because the layers arrive as a variable number of
            // arguments after self.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            // Reads count - 1 integers starting at slot 2. For obj:SetIgnoreLayers(5, 8, 9) the
            // stack holds four values, so the array gets 5, 8 and 9. Called with only self, the
            // count requested is zero.
            int[] arg0 = LuaInterface.ToLua.CheckParamsNumber<int>(L, 2, count - 1);
            obj.SetIgnoreLayers(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Load(IntPtr L)
    {
        try
        {
            // Three slots are required: self, a string in slot 2 and a boolean in slot 3, as in
            // obj:Load(s, true). Both arguments are type-checked before Load runs, so a wrong type
            // stops the call first.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            obj.Load(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Reset(IntPtr L)
    {
        try
        {
            // Only self is allowed. Passing any extra argument raises a count error instead of
            // being ignored.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.Reset();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 MarkPreUnloadAB(IntPtr L)
    {
        try
        {
            // Follows the same single-argument rule as Reset. The call runs only for its effect on
            // the object and leaves nothing on the Lua stack.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.MarkPreUnloadAB();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 SetParent(IntPtr L)
    {
        try
        {
            // SetParent has four C# overloads here, and the wrapper picks one purely by how many
            // values are on the stack, self included.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Two values select the overload that takes only the parent GameObject, e.g.
            // obj:SetParent(go).
            if (count == 2)
            {
                ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                obj.SetParent(arg0);
                return 0;
            }
            else if (count == 3)
            {
                // Three values add a Vector3 from slot 3, so obj:SetParent(go, v) reaches the
                // two-parameter overload.
                ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                // ToVector3 converts the Lua vector value in slot 3 into a UnityEngine.Vector3
                // struct.
                UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
                obj.SetParent(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                // Four values add a Quaternion from slot 4 after the Vector3.
                ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
                UnityEngine.Quaternion arg2 = LuaInterface.ToLua.ToQuaternion(L, 4);
                obj.SetParent(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                // Five values supply every parameter: the parent, a Vector3, a Quaternion and a
                // second Vector3 from slot 5.
                ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
                UnityEngine.Quaternion arg2 = LuaInterface.ToLua.ToQuaternion(L, 4);
                UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
                obj.SetParent(arg0, arg1, arg2, arg3);
                return 0;
            }

            // Reached for any other count, such as obj:SetParent() with a count of 1, or six
            // values, because none of the branches above matched.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MGameObject.SetParent");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Get(IntPtr L)
    {
        try
        {
            // Get takes nothing beyond self, and the wrapper returns 0, so the Lua call yields no
            // values despite its name.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.Get();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Release(IntPtr L)
    {
        try
        {
            // Only self is accepted. Release, Destory and Recycle share this exact shape and
            // differ only in the MGameObject method they forward to.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.Release();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Destory(IntPtr L)
    {
        try
        {
            // The name is registered as it is spelled, Destory, so Lua scripts must use that
            // spelling to reach this callback.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.Destory();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 Recycle(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MGameObject obj = (ZalnoRel.MGameObject)LuaInterface.ToLua.CheckObject<ZalnoRel.MGameObject>(L, 1);
            obj.Recycle();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_LoadGoCallback(IntPtr L)
    {
        // obj is declared outside the try so that the catch block can pass whatever was read,
        // possibly null, to toluaL_exception.
        object obj = null;

        try
        {
            // ToObject reads slot 1 without a type check. A nil self leaves obj null, so the
            // property access below throws, and an object of another type fails at the cast.
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            System.Action<UnityEngine.GameObject> ret = self.LoadGoCallback;
            // The stored delegate is pushed back as a Lua value, and returning 1 reports that
            // single result.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Passing obj and a message lets toluaL_exception describe which property was being
            // indexed when obj is null, instead of reporting only the raw C# exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoadGoCallback on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_ResetGoCallback(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            System.Action<UnityEngine.GameObject> ret = self.ResetGoCallback;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResetGoCallback on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_IsValid(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            bool ret = self.IsValid;
            // The bool is pushed directly as a Lua boolean, with no object wrapping.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsValid on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_IsLoaded(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            bool ret = self.IsLoaded;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsLoaded on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_UObj(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.GameObject ret = self.UObj;
            // PushSealed is used because GameObject is a sealed type, so the value can be given
            // the GameObject class without a lookup of its runtime type.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index UObj on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Trans(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Transform ret = self.Trans;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Trans on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Location(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            string ret = self.Location;
            // Location reaches Lua as a plain string, not a wrapped object.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Location on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Forward(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Vector3 ret = self.Forward;
            // Vector3 is a struct, so the pushed value is a snapshot: editing it in Lua does not
            // affect the object until it is assigned back through the Forward setter.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Forward on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_IsActive(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            bool ret = self.IsActive;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsActive on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Name(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            string ret = self.Name;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Tag(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            string ret = self.Tag;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tag on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Layer(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            int ret = self.Layer;
            // Layer is pushed as a Lua integer.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Layer on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Position(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Vector3 ret = self.Position;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_LocalPosition(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Vector3 ret = self.LocalPosition;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Rotation(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Quaternion ret = self.Rotation;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_LocalRotation(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Quaternion ret = self.LocalRotation;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalRotation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_Scale(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Vector3 ret = self.Scale;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 get_ParentUObj(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.GameObject ret = self.ParentUObj;
            // Pushed through the same sealed-type path as UObj.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentUObj on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_LoadGoCallback(IntPtr L)
    {
        object obj = null;

        try
        {
            // As in the getters, self is read unchecked. The new value always comes from slot 2,
            // where a Lua assignment such as obj.LoadGoCallback = f places it.
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // CheckDelegate turns the Lua function in slot 2 into an Action<GameObject> that C#
            // can invoke. A value it rejects raises an error before the assignment, so the old
            // callback stays in place.
            System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
            self.LoadGoCallback = arg0;
            // Setters return 0 because a Lua assignment expects no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoadGoCallback on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_ResetGoCallback(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // Uses the same conversion as LoadGoCallback, applied here to the reset callback.
            System.Action<UnityEngine.GameObject> arg0 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 2);
            self.ResetGoCallback = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResetGoCallback on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Forward(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // The vector is read from slot 2 and passed by value, so later Lua edits to the same
            // vector do not reach the object.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            self.Forward = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Forward on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_IsActive(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // Unlike the SetActive method, the property form has no count check, but slot 2 must
            // still hold a boolean.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            self.IsActive = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsActive on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Name(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // CheckString requires a string in slot 2 before Name is replaced; a number or nil
            // raises a Lua error instead.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            self.Name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Tag(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            self.Tag = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tag on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Layer(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // The Lua number is cast to int, which truncates toward zero: assigning 3.9 sets layer
            // 3 and -1.5 sets -1. No range check happens in this wrapper.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.Layer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Layer on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Position(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // Position and LocalPosition take the same Vector3 from slot 2 and differ only in the
            // property they assign.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            self.Position = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_LocalPosition(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            self.LocalPosition = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Rotation(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // ToQuaternion converts the four-component value in slot 2 into a
            // UnityEngine.Quaternion.
            UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
            self.Rotation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Rotation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_LocalRotation(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
            self.LocalRotation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalRotation on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_Scale(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // Like the other vector setters, this reads slot 2 as a Vector3 with no count check,
            // so any extra values are ignored.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            self.Scale = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static Int32 set_ParentUObj(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            ZalnoRel.MGameObject self = (ZalnoRel.MGameObject)obj;
            // Only a GameObject passing the type check is accepted. Only the SetParent method also
            // takes vectors and a rotation.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            self.ParentUObj = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentUObj on a nil value");
        }
    }
}
