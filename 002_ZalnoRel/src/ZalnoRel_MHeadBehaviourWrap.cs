/*
 * Binds MHeadBehaviour into ToLua, so Lua can call its head and frame methods and read or write
 * its image, mask and parent fields. Register pairs each Lua name with a static callback. Method
 * callbacks check the argument count, with the component itself as the first stack slot, then
 * forward the typed values. Field accessors cast slot 1 directly and report a nil receiver through
 * the exception handler. Each callback returns how many values it pushed, or raises a Lua error.
 */
using System;
using LuaInterface;
using ZalnoRel;
using UnityEngine;
using UnityEngine.UI;

public class ZalnoRel_MHeadBehaviourWrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base registers the class as its subclass, so Lua can reach
        // inherited members through that base.
        L.BeginClass(typeof(MHeadBehaviour), typeof(MonoBehaviour), null);
        L.RegFunction("UseMask", UseMask);
        L.RegFunction("SetHead", SetHead);
        L.RegFunction("SetRoleHead", SetRoleHead);
        L.RegFunction("SetFrame", SetFrame);
        L.RegFunction("SetFrameActive", SetFrameActive);
        L.RegFunction("SetMonsterHead", SetMonsterHead);
        L.RegFunction("SetNPCHead", SetNPCHead);
        L.RegFunction("ReleaseHead", ReleaseHead);
        // Equality and string conversion are installed as metamethods, so Lua's == and tostring
        // route through C#.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Every field here gets both a getter and a setter, so Lua can rewire the component's
        // references at runtime.
        L.RegVar("CombineParent", get_CombineParent, set_CombineParent);
        L.RegVar("images", get_images, set_images);
        L.RegVar("Single", get_Single, set_Single);
        L.RegVar("Frame", get_Frame, set_Frame);
        L.RegVar("FrameBottom", get_FrameBottom, set_FrameBottom);
        L.RegVar("mask", get_mask, set_mask);
        L.RegVar("maskImage", get_maskImage, set_maskImage);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UseMask(IntPtr L)
    {
        try
        {
            // The count includes the receiver, so a Lua call such as head:UseMask(true) supplies
            // exactly two values; any other count raises an error.
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            // luaL_checkboolean rejects a non-boolean second argument instead of converting it.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.UseMask(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetHead(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            // CheckObject<MEntity> raises a Lua error when slot 2 does not hold an MEntity, so
            // SetHead is never reached with a value of the wrong type.
            MEntity arg0 = ToLua.CheckObject<MEntity>(L, 2);
            obj.SetHead(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRoleHead(IntPtr L)
    {
        try
        {
            // SetRoleHead has two C# overloads, so the wrapper dispatches on the stack size and on
            // the runtime type of slot 2.
            int count = LuaDLL.lua_gettop(L);

            // The int check is tried first, so a value that passes it always goes to the numeric
            // overload.
            if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
            {
                MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
                // The type was already checked, so the unchecked lua_tonumber read is enough here;
                // the cast to int truncates toward zero.
                int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
                obj.SetRoleHead(arg0);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<MEquipData>(L, 2))
            {
                MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
                MEquipData arg0 = (MEquipData)ToLua.ToObject(L, 2);
                obj.SetRoleHead(arg0);
                return 0;
            }
            else
            {
                // Any other count or argument type ends here with an error naming the method.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MHeadBehaviour.SetRoleHead");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFrame(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            // luaL_checknumber returns a double and the cast truncates it, so 3.9 becomes 3 and
            // -1.5 becomes -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetFrame(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFrameActive(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetFrameActive(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMonsterHead(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            // The monster id is converted the same way as the frame index: it must be a number and
            // is truncated to an int.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetMonsterHead(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetNPCHead(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            // As with the monster id, a fractional NPC id is truncated before SetNPCHead sees it.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetNPCHead(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReleaseHead(IntPtr L)
    {
        try
        {
            // ReleaseHead takes the component plus one boolean, giving two stack values in total.
            ToLua.CheckArgsCount(L, 2);
            MHeadBehaviour obj = ToLua.CheckObject<MHeadBehaviour>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ReleaseHead(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Same Unity equality as the raycaster wrapper: a destroyed component compares equal
            // to null, and non-Unity values raise an error through the failed cast.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool result = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CombineParent(IntPtr L)
    {
        // o must be assigned before the try, so the catch block can still use it if ToObject
        // throws.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // A nil receiver leaves obj null, the member access throws, and the handler receives
            // the null o along with the index message.
            MHeadBehaviour obj = (MHeadBehaviour)o;
            GameObject ret = obj.CombineParent;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CombineParent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_images(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Image[] ret = obj.images;
            // The cast to Array selects the array overload of Push, so Lua receives the Image[] as
            // an array.
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index images on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Single(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Image ret = obj.Single;
            // The cast to UnityEngine.Object selects the Unity-object overload of Push, as the
            // other Image and Mask getters do.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Single on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Frame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Image ret = obj.Frame;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Frame on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_FrameBottom(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Image ret = obj.FrameBottom;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameBottom on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mask(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Mask ret = obj.mask;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_maskImage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            Image ret = obj.maskImage;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskImage on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CombineParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // The non-generic CheckObject takes the expected type at runtime and returns object,
            // so the result is cast back to GameObject.
            GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            obj.CombineParent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CombineParent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_images(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // CheckObjectArray<Image> converts the Lua value in slot 2 into an Image[], which
            // replaces the whole field rather than merging with the old array.
            Image[] arg0 = ToLua.CheckObjectArray<Image>(L, 2);
            obj.images = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index images on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Single(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // Slot 2 must hold an Image; a wrong type raises a Lua error before the field is
            // touched.
            Image arg0 = ToLua.CheckObject<Image>(L, 2);
            obj.Single = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Single on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Frame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // Same pattern as Single: slot 2 is checked as an Image before the assignment.
            Image arg0 = ToLua.CheckObject<Image>(L, 2);
            obj.Frame = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Frame on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_FrameBottom(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // As with Frame, FrameBottom is assigned only after slot 2 passes the Image check.
            Image arg0 = ToLua.CheckObject<Image>(L, 2);
            obj.FrameBottom = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameBottom on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mask(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // The mask field accepts only a Mask component; anything else fails the check and
            // raises an error.
            Mask arg0 = ToLua.CheckObject<Mask>(L, 2);
            obj.mask = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_maskImage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadBehaviour obj = (MHeadBehaviour)o;
            // maskImage follows the same check-then-assign order as the other Image setters.
            Image arg0 = ToLua.CheckObject<Image>(L, 2);
            obj.maskImage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskImage on a nil value");
        }
    }
}
