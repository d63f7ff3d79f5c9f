/*
 * Exposes the MoonSerializable.MCommandPostType enum to Lua scripts through tolua. Register builds
 * the Lua-side enum table: each named value is a read-only field whose getter pushes that
 * constant, and IntToEnum turns a Lua number into the enum. Register also installs CheckType and
 * Push in the generic type and stack trait slots, so generic marshalling of this enum goes through
 * them once Register has run.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MoonSerializable_MCommandPostTypeWrap
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(MoonSerializable.MCommandPostType));
        // The setter argument is null, so each field can be read from Lua but has no setter.
        L.RegVar("None", get_None, null);
        L.RegVar("Empty", get_Empty, null);
        L.RegVar("Outline", get_Outline, null);
        L.RegVar("ColorGrading", get_ColorGrading, null);
        L.RegVar("Bloom", get_Bloom, null);
        L.RegVar("OutlineAndBloom", get_OutlineAndBloom, null);
        L.RegVar("ENum", get_ENum, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // Filling these generic slots means any tolua code that checks or pushes this enum type
        // uses the enum-aware helpers below.
        TypeTraits<MoonSerializable.MCommandPostType>.Check = CheckType;
        StackTraits<MoonSerializable.MCommandPostType>.Push = Push;
    }

    static void Push(IntPtr L, MoonSerializable.MCommandPostType arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(MoonSerializable.MCommandPostType), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_None(IntPtr L)
    {
        // Pushes one constant and returns 1, the number of values this callback leaves on the Lua
        // stack for the caller.
        ToLua.Push(L, MoonSerializable.MCommandPostType.None);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Empty(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.Empty);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Outline(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.Outline);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ColorGrading(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.ColorGrading);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Bloom(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.Bloom);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OutlineAndBloom(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.OutlineAndBloom);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ENum(IntPtr L)
    {
        ToLua.Push(L, MoonSerializable.MCommandPostType.ENum);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The Lua number is truncated toward zero, so 2.9 becomes 2; a non-numeric argument reads
        // as 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The C# cast does not check the value, so an integer that no named member uses still
        // passes through unchanged.
        MoonSerializable.MCommandPostType o = (MoonSerializable.MCommandPostType)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
