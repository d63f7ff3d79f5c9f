/*
 * Exposes the animation manager type to Lua. Register declares the class, its base type and a
 * table of named functions. Each function is a static callback that reads its receiver and
 * arguments from the Lua stack, calls the matching C# member and pushes any result back. The
 * receiver always sits at stack index 1, so Lua code must use colon syntax or pass the object
 * first. Overloads are resolved inside one callback by counting stack slots and, where counts tie,
 * by testing the type in the last slot.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for ZalnoRel.MAnimationMgr. Every entry point returns the number of values it
/// pushed onto the Lua stack. Exceptions are turned into Lua errors, so C# failures never unwind
/// through the native Lua frames.
/// </summary>
public class ZalnoRel_MAnimationMgrWrap
{
    public static void Register(LuaState L)
    {
        // Passing the singleton base type lets Lua lookups fall through to members registered for
        // that base. Every RegFunction below must sit between this call and EndClass so that it
        // lands in this class's table.
        L.BeginClass(typeof(ZalnoRel.MAnimationMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MAnimationMgr>), null);
        L.RegFunction("Init", Init);
        L.RegFunction("Uninit", Uninit);
        L.RegFunction("GetClipInfo", GetClipInfo);
        L.RegFunction("GetDataFromPool", GetDataFromPool);
        L.RegFunction("ReturnDataToPool", ReturnDataToPool);
        L.RegFunction("HaveClip", HaveClip);
        L.RegFunction("GetClipPath", GetClipPath);
        L.RegFunction("GetClipName", GetClipName);
        L.RegFunction("Preload", Preload);
        // Lua creates instances through New rather than by calling the type. The __tostring entry
        // routes tostring on an instance through ToLua.op_ToString.
        L.RegFunction("New", _CreateZalnoRel_MAnimationMgr);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets AOT platforms such as IL2CPP hand this static method to native Lua as a
    /// function pointer. Every callback in the class carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MAnimationMgr(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments builds an instance, so New(x) with any argument falls
            // through to the error below.
            if (count == 0)
            {
                ZalnoRel.MAnimationMgr obj = new ZalnoRel.MAnimationMgr();
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAnimationMgr.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // The call must have exactly one slot, the receiver, so a call with extra arguments is
            // rejected before Init runs.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            bool result = obj.Init();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Uninit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            obj.Uninit();
            // Returns 0 because nothing was pushed, so the Lua caller receives no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClipInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            string path = ToLua.CheckString(L, 2);
            ZalnoRel.MAnimationMgr.ClipInfo info = obj.GetClipInfo(path);
            ToLua.PushObject(L, info);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetDataFromPool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // One slot means only the receiver, which selects the parameterless overload. Two
            // slots select the overload that takes an attribute component. Unlike GetClipPath, the
            // second slot's type is not tested first, so CheckObject raises the error for a wrong
            // type.
            if (count == 1)
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                ZalnoRel.MAnimationMgr.OriginData data = obj.GetDataFromPool();
                ToLua.PushObject(L, data);
                return 1;
            }
            else if (count == 2)
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                ZalnoRel.MAttrComponent attr = ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
                ZalnoRel.MAnimationMgr.OriginData data = obj.GetDataFromPool(attr);
                ToLua.PushObject(L, data);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimationMgr.GetDataFromPool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReturnDataToPool(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            // Both slots are type-checked, so only an OriginData object can be handed back, such
            // as one obtained from GetDataFromPool.
            ZalnoRel.MAnimationMgr.OriginData data = ToLua.CheckObject<ZalnoRel.MAnimationMgr.OriginData>(L, 2);
            obj.ReturnDataToPool(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HaveClip(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            string path = ToLua.CheckString(L, 2);
            bool result = obj.HaveClip(path);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClipPath(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Two slots pick the string overload. Three slots tie between the attribute and data
            // overloads, so the type in slot 3 decides. A three-slot call whose last argument is
            // neither type, or any other count such as 1 or 4, reaches the error below.
            if (count == 2)
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                string path = ToLua.CheckString(L, 2);
                string result = obj.GetClipPath(path);
                LuaDLL.lua_pushstring(L, result);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<ZalnoRel.MAttrComponent>(L, 3))
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                // The cast to int truncates toward zero, so an id of 3.7 from Lua becomes 3.
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                // An unchecked ToObject is enough here because CheckTypes has already confirmed
                // the type in slot 3.
                ZalnoRel.MAttrComponent attr = (ZalnoRel.MAttrComponent)ToLua.ToObject(L, 3);
                string result = obj.GetClipPath(id, attr);
                LuaDLL.lua_pushstring(L, result);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<ZalnoRel.MAnimationMgr.OriginData>(L, 3))
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                // As in the branch above, slot 3 was matched against OriginData before this cast,
                // so the cast cannot see a different type.
                ZalnoRel.MAnimationMgr.OriginData data = (ZalnoRel.MAnimationMgr.OriginData)ToLua.ToObject(L, 3);
                string result = obj.GetClipPath(id, data);
                LuaDLL.lua_pushstring(L, result);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimationMgr.GetClipPath");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClipName(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Names have only the three-slot forms, so the two-slot path-string call that works
            // for GetClipPath fails here with the error below.
            if (count == 3 && TypeChecker.CheckTypes<ZalnoRel.MAttrComponent>(L, 3))
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                // The id goes through the same truncating int cast as in GetClipPath.
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                ZalnoRel.MAttrComponent attr = (ZalnoRel.MAttrComponent)ToLua.ToObject(L, 3);
                string result = obj.GetClipName(id, attr);
                LuaDLL.lua_pushstring(L, result);
                return 1;
            }
            else if (count == 3 && TypeChecker.CheckTypes<ZalnoRel.MAnimationMgr.OriginData>(L, 3))
            {
                ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
                int id = (int)LuaDLL.luaL_checknumber(L, 2);
                ZalnoRel.MAnimationMgr.OriginData data = (ZalnoRel.MAnimationMgr.OriginData)ToLua.ToObject(L, 3);
                string result = obj.GetClipName(id, data);
                LuaDLL.lua_pushstring(L, result);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAnimationMgr.GetClipName");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Preload(IntPtr L)
    {
        try
        {
            // Preload takes no argument beyond the receiver and pushes nothing back.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MAnimationMgr obj = ToLua.CheckObject<ZalnoRel.MAnimationMgr>(L, 1);
            obj.Preload();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
