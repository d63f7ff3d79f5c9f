/*
 * Exposes MapDynamicEffectObj to Lua through tolua. Register declares the class, binds its four
 * methods and a New constructor, and pairs each public field with a getter and a setter callback.
 * Every callback reads its arguments from the Lua stack, calls or touches the C# object, pushes
 * any result and returns how many values it pushed. Exceptions become Lua errors through
 * toluaL_exception, and field accessors also pass the receiver so that a nil self can be reported
 * with the matching index message.
 */
using System;
using LuaInterface;

public class ZalnoRel_MapDynamicEffectObjWrap
{
    public static void Register(LuaState L)
    {
        // The class table is opened with object as its base, and every RegFunction and RegVar call
        // that follows attaches to it only until EndClass closes it, so new members belong before
        // that call.
        L.BeginClass(typeof(ZalnoRel.MapDynamicEffectObj), typeof(object), null);
        L.RegFunction("Init", Init);
        L.RegFunction("Reset", Reset);
        L.RegFunction("Recover", Recover);
        L.RegFunction("UpdateDynamicEffect", UpdateDynamicEffect);
        // New is the Lua-side constructor, and __tostring routes Lua's tostring through
        // ToLua.op_ToString.
        L.RegFunction("New", _CreateZalnoRel_MapDynamicEffectObj);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar binds a Lua field name to one getter and one setter; the only checks on a
        // write are the type conversions in the setter.
        L.RegVar("effectType", get_effectType, set_effectType);
        L.RegVar("playMode", get_playMode, set_playMode);
        L.RegVar("sourceScale", get_sourceScale, set_sourceScale);
        L.RegVar("targetScale", get_targetScale, set_targetScale);
        L.RegVar("sourcePos", get_sourcePos, set_sourcePos);
        L.RegVar("targetPos", get_targetPos, set_targetPos);
        L.RegVar("playCount", get_playCount, set_playCount);
        L.RegVar("loopTime", get_loopTime, set_loopTime);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets native Lua call this static method back, which ahead-of-time compiled
    /// platforms such as IL2CPP require for delegates handed to native code.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MapDynamicEffectObj(IntPtr L)
    {
        try
        {
            // Only a call with no arguments builds an object; New with any argument raises a Lua
            // error instead.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                ToLua.PushObject(L, new ZalnoRel.MapDynamicEffectObj());
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapDynamicEffectObj.New");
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
            // Lua's method syntax passes the object itself as argument 1, so Init expects exactly
            // that one argument.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that argument 1 really is a MapDynamicEffectObj and raises a
            // Lua error otherwise, unlike the field accessors below, which cast without a check.
            var self = ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 1);
            self.Init();
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            // Lua must pass self and a MapObjData; a wrong count or a wrong type at either
            // position ends as a Lua error before Reset runs.
            ToLua.CheckArgsCount(L, 2);
            var self = ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 1);
            var data = ToLua.CheckObject<ZalnoRel.MapObjData>(L, 2);
            self.Reset(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Recover(IntPtr L)
    {
        try
        {
            // Same argument rules as Reset, with self first and the MapObjData second.
            ToLua.CheckArgsCount(L, 2);
            var self = ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 1);
            var data = ToLua.CheckObject<ZalnoRel.MapObjData>(L, 2);
            self.Recover(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateDynamicEffect(IntPtr L)
    {
        try
        {
            // Three arguments: self, the MapObjData whose offset is moved, and the frame delta.
            ToLua.CheckArgsCount(L, 3);
            var self = ToLua.CheckObject<ZalnoRel.MapDynamicEffectObj>(L, 1);
            var data = ToLua.CheckObject<ZalnoRel.MapObjData>(L, 2);
            // luaL_checknumber raises a Lua error for a non-number, and the Lua double is narrowed
            // to float.
            float delta = (float)LuaDLL.luaL_checknumber(L, 3);
            self.UpdateDynamicEffect(data, delta);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectType(IntPtr L)
    {
        // o is declared outside the try so that the catch can hand the receiver, still null if
        // lookup failed, to toluaL_exception with the nil-index message.
        object o = null;
        try
        {
            // ToObject does no type check; a receiver of another type makes the cast below throw,
            // and a nil receiver makes the field read throw, and both end in the catch.
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // Boxing to Enum selects the enum overload of Push, so Lua receives the enum value.
            ToLua.Push(L, (Enum)self.effectType);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_playMode(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            ToLua.Push(L, (Enum)self.playMode);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sourceScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // Vector3 is pushed through tolua's own Vector3 overload of Push.
            ToLua.Push(L, self.sourceScale);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_targetScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            ToLua.Push(L, self.targetScale);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sourcePos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            ToLua.Push(L, self.sourcePos);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourcePos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_targetPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            ToLua.Push(L, self.targetPos);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_playCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // The float is widened to a double, Lua's number type.
            LuaDLL.lua_pushnumber(L, self.playCount);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_loopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            LuaDLL.lua_pushnumber(L, self.loopTime);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // CheckObject with the enum type checks the Lua value before the unboxing cast to
            // DynamicEffectType.
            self.effectType = (ZalnoRel.DynamicEffectType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.DynamicEffectType));
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_playMode(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // Same enum check as the effectType setter, here against DynamicPlayMode.
            self.playMode = (ZalnoRel.DynamicPlayMode)ToLua.CheckObject(L, 2, typeof(ZalnoRel.DynamicPlayMode));
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playMode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sourceScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // The value at position 2 is read as a Vector3 and replaces the whole field.
            self.sourceScale = ToLua.ToVector3(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourceScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_targetScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            self.targetScale = ToLua.ToVector3(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetScale on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sourcePos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // The Lua value is read as a Vector2, matching the field's type.
            self.sourcePos = ToLua.ToVector2(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sourcePos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_targetPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            self.targetPos = ToLua.ToVector2(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_playCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // A non-number raises a Lua error; fractional values are kept, since the field is a
            // float.
            self.playCount = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_loopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapDynamicEffectObj)o;
            // Same conversion as playCount, so any Lua number is accepted and narrowed to float.
            self.loopTime = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopTime on a nil value");
        }
    }
}
