/*
 * Exposes the cut-scene jump manager singleton to Lua. Lua can trigger JumpCallback and can read
 * and assign both the jump type and the override callback. Enum values pass as boxed Enum objects,
 * and the callback passes as a delegate built from a Lua function. Each binding reads the receiver
 * at stack index 1, and any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUICutSceneJumpMgrWrap
{
    public static void Register(LuaState L)
    {
        // The class is registered under the bound MSingleton base for this manager type.
        L.BeginClass(typeof(ZalnoRel.MUICutSceneJumpMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MUICutSceneJumpMgr>));
        L.RegFunction("JumpCallback", JumpCallback);
        L.RegFunction("New", _CreateZalnoRel_MUICutSceneJumpMgr);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Both fields are writable from Lua, so scripts can choose the jump behavior before
        // calling JumpCallback.
        L.RegVar("jumpType", get_jumpType, set_jumpType);
        L.RegVar("jumpCallback", get_jumpCallback, set_jumpCallback);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MUICutSceneJumpMgr(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a zero-argument call constructs an object. Anything else raises a Lua error.
            if (count == 0)
            {
                ZalnoRel.MUICutSceneJumpMgr obj = new ZalnoRel.MUICutSceneJumpMgr();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUICutSceneJumpMgr.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int JumpCallback(IntPtr L)
    {
        try
        {
            // Only the receiver is expected. The C# method then chooses between the stored
            // callback and the jump type.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICutSceneJumpMgr obj = (ZalnoRel.MUICutSceneJumpMgr)ToLua.CheckObject<ZalnoRel.MUICutSceneJumpMgr>(L, 1);
            obj.JumpCallback();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_jumpType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICutSceneJumpMgr obj = (ZalnoRel.MUICutSceneJumpMgr)o;
            ZalnoRel.CutSceneJumpType ret = obj.jumpType;
            // The enum is boxed as Enum so ToLua pushes it as an enum value instead of a bare
            // number.
            ToLua.Push(L, (Enum)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_jumpCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICutSceneJumpMgr obj = (ZalnoRel.MUICutSceneJumpMgr)o;
            Action ret = obj.jumpCallback;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpCallback on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_jumpType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICutSceneJumpMgr obj = (ZalnoRel.MUICutSceneJumpMgr)o;
            // CheckObject with the enum type requires a matching enum value from Lua, and the
            // result is unboxed into the field.
            ZalnoRel.CutSceneJumpType arg0 = (ZalnoRel.CutSceneJumpType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.CutSceneJumpType));
            obj.jumpType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_jumpCallback(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICutSceneJumpMgr obj = (ZalnoRel.MUICutSceneJumpMgr)o;
            // Assigning a delegate here makes JumpCallback run it and skip the jump-type switch.
            // Assigning nil brings the switch back into use.
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            obj.jumpCallback = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpCallback on a nil value");
        }
    }
}
