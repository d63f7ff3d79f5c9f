/*
 * Exposes ZalnoRel.MBaseUI to Lua through tolua. Register builds a Lua class table once, mapping
 * each Lua name to a static callback, and listing each property with a getter and an optional
 * setter. Every callback follows the same path: it takes the MBaseUI instance from stack slot 1,
 * reads any further arguments, calls the matching member, pushes any result, and returns how many
 * values it pushed. Method callbacks check the argument count and the instance type strictly.
 * Property callbacks fetch the instance loosely and report a missing one with an index error
 * naming the property.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Binding that lets Lua scripts call into ZalnoRel.MBaseUI. Each method reads its arguments from
/// the Lua stack, calls the matching member and returns how many values it pushed back. Every call
/// path is wrapped so a .NET exception turns into a Lua error rather than crossing the native
/// boundary.
/// </summary>
public class ZalnoRel_MBaseUIWrap
{
    /// <summary>
    /// Must run against a LuaState before any Lua code touches MBaseUI, since the class table and
    /// its fields exist only once this has run.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the class scope, and the next lines up to EndClass register into it. The second
        // type names the base class that MBaseUI is registered under on the Lua side.
        L.BeginClass(typeof(ZalnoRel.MBaseUI), typeof(System.Object), null);
        L.RegFunction("Init", Init);
        L.RegFunction("Uninit", Uninit);
        L.RegFunction("Update", Update);
        L.RegFunction("LateUpdate", LateUpdate);
        L.RegFunction("OnLogout", OnLogout);
        L.RegFunction("UpdateTouch", UpdateTouch);
        L.RegFunction("CloneObj", CloneObj);
        L.RegFunction("ShowBeginnerGuide", ShowBeginnerGuide);
        L.RegFunction("CloseBeginnerGuideArrow", CloseBeginnerGuideArrow);
        L.RegFunction("SetAsLastSibling", SetAsLastSibling);
        // Routes Lua's tostring(ui) to the shared tolua helper, so printing a window from Lua
        // gives a readable string instead of a bare userdata address.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // A null setter registers no write path, so AutoUnload and the other null-setter entries
        // below are read-only from Lua.
        L.RegVar("AutoUnload", get_AutoUnload, null);
        // TweenTime, TweenDelta, IsActived and IsHided are the only properties given setters, so
        // they are the only ones Lua can assign.
        L.RegVar("TweenTime", get_TweenTime, set_TweenTime);
        L.RegVar("TweenDelta", get_TweenDelta, set_TweenDelta);
        L.RegVar("LayerType", get_LayerType, null);
        L.RegVar("IgnoreHideUINames", get_IgnoreHideUINames, null);
        L.RegVar("ForceHideUINames", get_ForceHideUINames, null);
        L.RegVar("TweenType", get_TweenType, null);
        L.RegVar("IsInited", get_IsInited, null);
        L.RegVar("UIName", get_UIName, null);
        L.RegVar("IsTweening", get_IsTweening, null);
        L.RegVar("IsActived", get_IsActived, set_IsActived);
        L.RegVar("IsHided", get_IsHided, set_IsHided);
        L.RegVar("IsShowing", get_IsShowing, null);
        L.RegVar("ActiveType", get_ActiveType, null);
        L.RegVar("IgnoreWhenDeActiveAll", get_IgnoreWhenDeActiveAll, null);
        L.RegVar("MObj", get_MObj, null);
        // Closes the scope opened by BeginClass. Registrations placed after it would not land in
        // the MBaseUI table.
        L.EndClass();
    }
    
    /// <summary>
    /// The attribute marks the method as a native callback so it can be handed to Lua as a C
    /// function pointer on ahead-of-time platforms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // The count includes the instance itself, so Lua must call ui:Init() with a colon. A
            // dot call such as ui.Init() passes zero arguments and fails here.
            ToLua.CheckArgsCount(L, 1);
            // Throws when slot 1 is not an MBaseUI, and the catch below turns that into a Lua
            // error.
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            obj.Init();
            // Returns 0 because Init pushes nothing back, so the Lua call yields no values.
            return 0;
        }
        catch (Exception e)
        {
            // Converts the .NET exception into a Lua error and returns what the Lua runtime
            // expects, so a failure inside Init surfaces in the calling script.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Uninit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            obj.Uninit();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            // Lua numbers arrive as double and are narrowed to float here, so a delta of 0.1
            // reaches Update as the nearest float value rather than exactly 0.1.
            System.Single elapseSeconds = (System.Single)LuaDLL.luaL_checknumber(L, 2);
            obj.Update(elapseSeconds);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LateUpdate(IntPtr L)
    {
        try
        {
            // Same shape as Update: exactly the instance plus one numeric delta in seconds, in
            // that order.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            System.Single elapseSeconds = (System.Single)LuaDLL.luaL_checknumber(L, 2);
            obj.LateUpdate(elapseSeconds);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnLogout(IntPtr L)
    {
        try
        {
            // OnLogout takes no arguments beyond the instance, so any extra value passed from Lua
            // makes the count check throw.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            obj.OnLogout();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateTouch(IntPtr L)
    {
        try
        {
            // Both the window and a ZalnoRel.MTouchItem are required, and the second argument
            // must already be a wrapped MTouchItem. A plain Lua table is rejected.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            ZalnoRel.MTouchItem item = (ZalnoRel.MTouchItem)ToLua.CheckObject<ZalnoRel.MTouchItem>(L, 2);
            obj.UpdateTouch(item);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloneObj(IntPtr L)
    {
        try
        {
            // Expects the window and a source GameObject. Anything other than exactly two values
            // is rejected before the clone is attempted.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            // Uses the non-generic check with an explicit type, which still throws if slot 2 is
            // not a GameObject.
            UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject o = obj.CloneObj(go);
            // PushSealed wraps the returned GameObject for Lua, and returning 1 tells Lua that a
            // single result is waiting on the stack.
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowBeginnerGuide(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            // The double-to-Int32 cast truncates toward zero, so a Lua value of 2.7 arrives as
            // state 2 and -1.5 arrives as -1.
            System.Int32 state = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
            obj.ShowBeginnerGuide(state);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CloseBeginnerGuideArrow(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            // Reads slot 2 as a Lua boolean, so passing a number or nil instead of true or false
            // raises an error here.
            System.Boolean guideEnd = LuaDLL.luaL_checkboolean(L, 2);
            obj.CloseBeginnerGuideArrow(guideEnd);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAsLastSibling(IntPtr L)
    {
        try
        {
            // Only the instance is accepted. The method is invoked on the window as it stands and
            // returns nothing to Lua.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)ToLua.CheckObject<ZalnoRel.MBaseUI>(L, 1);
            obj.SetAsLastSibling();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AutoUnload(IntPtr L)
    {
        // Declared outside the try so the catch can still see what was fetched from slot 1, which
        // is null when nothing was obtained.
        object o = null;
        try
        {
            // Unlike the method callbacks, getters do no argument-count or type check. They just
            // read slot 1, which is the object Lua indexed.
            o = ToLua.ToObject(L, 1);
            // A non-MBaseUI object fails this cast, and a null o passes it but then fails on the
            // property read, so both end in the catch.
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.AutoUnload;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Passes o along with a message naming the property, so indexing a nil or destroyed
            // window reports which field was being read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoUnload on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TweenTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Single ret = obj.TweenTime;
            // The float is pushed as a Lua number, so a TweenTime of 0.25 reads back in Lua as
            // 0.25.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenTime on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TweenDelta(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Single ret = obj.TweenDelta;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenDelta on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LayerType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            ZalnoRel.UILayerType ret = obj.LayerType;
            // UILayerType is pushed through tolua's general Push, so Lua receives the enum value
            // rather than a plain number.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayerType on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IgnoreHideUINames(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Collections.Generic.HashSet<System.String> ret = obj.IgnoreHideUINames;
            // The HashSet of names is pushed as a wrapped .NET object, so Lua works with it
            // through its .NET members, not as a Lua table.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreHideUINames on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ForceHideUINames(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Collections.Generic.HashSet<System.String> ret = obj.ForceHideUINames;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceHideUINames on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TweenType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            ZalnoRel.UITweenType ret = obj.TweenType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenType on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInited(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IsInited;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UIName(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.String ret = obj.UIName;
            // UIName is pushed as a Lua string. The getter adds no formatting or defaulting of its
            // own.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIName on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsTweening(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IsTweening;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTweening on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsActived(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IsActived;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActived on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsHided(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IsHided;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHided on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsShowing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IsShowing;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowing on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ActiveType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            ZalnoRel.UIActiveType ret = obj.ActiveType;
            // ActiveType uses the same enum push as LayerType and TweenType, so the three compare
            // consistently on the Lua side.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveType on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IgnoreWhenDeActiveAll(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            System.Boolean ret = obj.IgnoreWhenDeActiveAll;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreWhenDeActiveAll on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MObj(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            // MObj is pushed with PushObject, giving Lua the wrapped MUIGameObject for further
            // indexing.
            ZalnoRel.MUIGameObject ret = obj.MObj;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MObj on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TweenTime(IntPtr L)
    {
        object o = null;
        try
        {
            // For setters, slot 1 is the instance being assigned to and slot 2 is the new value,
            // following Lua's ui.TweenTime = x.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            // The assigned value must be a number and is narrowed to float before the property is
            // written.
            System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
            obj.TweenTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // A setter failure uses the same nil-index message as the getter, naming TweenTime, so
            // read and write errors look alike to scripts.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenTime on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TweenDelta(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            // Same double-to-float narrowing as TweenTime, and a non-number value raises before
            // the property is touched.
            System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
            obj.TweenDelta = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TweenDelta on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsActived(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            // Only a Lua boolean is accepted for IsActived, so a truthy number or string does not
            // count as true here.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsActived = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActived on a nil value");
        }
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsHided(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MBaseUI obj = (ZalnoRel.MBaseUI)o;
            // IsHided takes its boolean the same way, and the property write is the last step, so
            // a bad argument leaves the old value unchanged.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsHided = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHided on a nil value");
        }
    }
}
