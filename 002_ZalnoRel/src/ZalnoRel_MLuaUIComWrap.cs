/*
 * Exposes the MLuaUICom component to Lua scripts through the ToLua binding layer. Register builds
 * the class table in a Lua state. Every other method is a static callback that Lua invokes when a
 * script calls a method or reads or writes a property. Each callback reads its arguments from the
 * Lua stack, checks their count and types, forwards the call to the C# component and pushes any
 * result back, returning how many values it pushed. Optional parameters are handled by counting
 * stack values and filling the missing ones with fixed defaults, and any C# exception is caught
 * and turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so the only thing the callbacks share
/// is the Lua stack handed to each call.
/// </summary>
public class ZalnoRel_MLuaUIComWrap
{
    /// <summary>
    /// Must run for a Lua state before scripts use MLuaUICom there. Every RegFunction and RegVar
    /// call fills the class table opened by BeginClass, so they all have to sit between BeginClass
    /// and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        // The second type argument ties this class to the MonoBehaviour binding, so members not
        // listed below can be looked up through the base class registration.
        L.BeginClass(typeof(ZalnoRel.MLuaUICom), typeof(UnityEngine.MonoBehaviour), null);
        // Each RegFunction maps a Lua-visible name to a callback below. Scripts normally use colon
        // syntax, com:SetActiveEx(true), which puts the component itself at stack index 1 and
        // shifts every argument up by one.
        L.RegFunction("SetActiveEx", SetActiveEx);
        L.RegFunction("GetText", GetText);
        L.RegFunction("GetRichText", GetRichText);
        L.RegFunction("GetTmLab", GetTmLab);
        L.RegFunction("PlayFx", PlayFx);
        L.RegFunction("PlayChildrenFx", PlayChildrenFx);
        L.RegFunction("AddClick", AddClick);
        L.RegFunction("AddClickWithLuaSelf", AddClickWithLuaSelf);
        L.RegFunction("_bindBtnListener", _bindBtnListener);
        L.RegFunction("_clearLuaPackList", _clearLuaPackList);
        L.RegFunction("OnInputFieldChange", OnInputFieldChange);
        L.RegFunction("OnSliderChange", OnSliderChange);
        L.RegFunction("OnToggleChanged", OnToggleChanged);
        L.RegFunction("OnToggleExChanged", OnToggleExChanged);
        L.RegFunction("SetGray", SetGray);
        L.RegFunction("SetSprite", SetSprite);
        L.RegFunction("SetSpriteAsync", SetSpriteAsync);
        L.RegFunction("ResetSprite", ResetSprite);
        L.RegFunction("SetImgEnable", SetImgEnable);
        L.RegFunction("SetRawTex", SetRawTex);
        L.RegFunction("SetRawTexAsync", SetRawTexAsync);
        L.RegFunction("DownLoadImageWithURL", DownLoadImageWithURL);
        L.RegFunction("UseLoadImageWithURL", UseLoadImageWithURL);
        L.RegFunction("SetManualTexture", SetManualTexture);
        L.RegFunction("SetNativeTexture", SetNativeTexture);
        L.RegFunction("ResetRawTex", ResetRawTex);
        L.RegFunction("SetRawImgEnable", SetRawImgEnable);
        L.RegFunction("SetRawImgMaterial", SetRawImgMaterial);
        L.RegFunction("GetRawImgWidth", GetRawImgWidth);
        L.RegFunction("GetRawImgHeight", GetRawImgHeight);
        L.RegFunction("SetDropdownOptions", SetDropdownOptions);
        L.RegFunction("OnScrollRectChange", OnScrollRectChange);
        L.RegFunction("SetTmpFont", SetTmpFont);
        L.RegFunction("SetTmpFontAsync", SetTmpFontAsync);
        L.RegFunction("SetTmpMatrial", SetTmpMatrial);
        L.RegFunction("SetTmpMatrialAsync", SetTmpMatrialAsync);
        L.RegFunction("ResetTmp", ResetTmp);
        L.RegFunction("StartTypeWriter", StartTypeWriter);
        L.RegFunction("StartTypeWriterBySetcharsPerSecond", StartTypeWriterBySetcharsPerSecond);
        L.RegFunction("GetTypeWriterTotalTime", GetTypeWriterTotalTime);
        L.RegFunction("SetHeight", SetHeight);
        L.RegFunction("SetWidth", SetWidth);
        L.RegFunction("SetOutLineColor", SetOutLineColor);
        L.RegFunction("GetOutLineColor", GetOutLineColor);
        L.RegFunction("SetOutLineEnable", SetOutLineEnable);
        L.RegFunction("SetScrollRectGameObjListener", SetScrollRectGameObjListener);
        L.RegFunction("SetMaskState", SetMaskState);
        L.RegFunction("SetLoopScrollGameObjListener", SetLoopScrollGameObjListener);
        L.RegFunction("SetScrollRectDownAndUpState", SetScrollRectDownAndUpState);
        L.RegFunction("SetLoopScrollRectDownAndUpState", SetLoopScrollRectDownAndUpState);
        L.RegFunction("SetVisible", SetVisible);
        L.RegFunction("PlayDynamicEffect", PlayDynamicEffect);
        L.RegFunction("StopDynamicEffect", StopDynamicEffect);
        L.RegFunction("PauseDynamicEffect", PauseDynamicEffect);
        L.RegFunction("Clear", Clear);
        L.RegFunction("ClearAll", ClearAll);
        // __eq is the Lua equality metamethod, so == between wrapped components goes to
        // op_Equality. __tostring reuses the library's shared formatter instead of a callback from
        // this class.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a field name with a getter and a setter. Name, UIPanel, IsArray,
        // _luaFuncPackList, LabText, LabColor and LabRayCastTarget are the seven properties
        // registered with both.
        L.RegVar("Name", get_Name, set_Name);
        L.RegVar("UIPanel", get_UIPanel, set_UIPanel);
        L.RegVar("IsArray", get_IsArray, set_IsArray);
        L.RegVar("_luaFuncPackList", get__luaFuncPackList, set__luaFuncPackList);
        // A null setter registers no write handler, so UObj and every component accessor after it
        // can be read from Lua but have no assignment callback.
        L.RegVar("UObj", get_UObj, null);
        L.RegVar("Transform", get_Transform, null);
        L.RegVar("RectTransform", get_RectTransform, null);
        L.RegVar("IsGray", get_IsGray, null);
        L.RegVar("Btn", get_Btn, null);
        L.RegVar("LongBtn", get_LongBtn, null);
        L.RegVar("StrLocal", get_StrLocal, null);
        L.RegVar("LabText", get_LabText, set_LabText);
        L.RegVar("LabColor", get_LabColor, set_LabColor);
        L.RegVar("LabRayCastTarget", get_LabRayCastTarget, set_LabRayCastTarget);
        L.RegVar("Marquee", get_Marquee, null);
        L.RegVar("Img", get_Img, null);
        L.RegVar("RawImg", get_RawImg, null);
        L.RegVar("Tog", get_Tog, null);
        L.RegVar("TogGroup", get_TogGroup, null);
        L.RegVar("TogEx", get_TogEx, null);
        L.RegVar("TogExGroup", get_TogExGroup, null);
        L.RegVar("Input", get_Input, null);
        L.RegVar("TmpInput", get_TmpInput, null);
        L.RegVar("Slider", get_Slider, null);
        L.RegVar("MSlider", get_MSlider, null);
        L.RegVar("DropDown", get_DropDown, null);
        L.RegVar("Scroll", get_Scroll, null);
        L.RegVar("PageView", get_PageView, null);
        L.RegVar("Listener", get_Listener, null);
        L.RegVar("ConBtn", get_ConBtn, null);
        L.RegVar("TogPanel", get_TogPanel, null);
        L.RegVar("InputNumber", get_InputNumber, null);
        L.RegVar("Grid", get_Grid, null);
        L.RegVar("LGroup", get_LGroup, null);
        L.RegVar("HGroup", get_HGroup, null);
        L.RegVar("VGroup", get_VGroup, null);
        L.RegVar("LoopScroll", get_LoopScroll, null);
        L.RegVar("GradualChange", get_GradualChange, null);
        L.RegVar("Head2D", get_Head2D, null);
        L.RegVar("FxAnim", get_FxAnim, null);
        L.RegVar("SpineAnim", get_SpineAnim, null);
        L.RegVar("DragItem", get_DragItem, null);
        L.RegVar("DragContainer", get_DragContainer, null);
        L.RegVar("LayoutEle", get_LayoutEle, null);
        L.RegVar("Canvas", get_Canvas, null);
        L.RegVar("CanvasGroup", get_CanvasGroup, null);
        L.RegVar("Fitter", get_Fitter, null);
        L.RegVar("ScaleAdjustItem", get_ScaleAdjustItem, null);
        L.RegVar("OutLine", get_OutLine, null);
        L.RegVar("UiTextOutLine", get_UiTextOutLine, null);
        L.RegVar("UiTextTypeWriter", get_UiTextTypeWriter, null);
        L.RegVar("Animatior", get_Animatior, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets native Lua code call this static method on ahead-of-time compiled
    /// platforms. Every callback in the class carries it and returns the number of results it left
    /// on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetActiveEx(IntPtr L)
    {
        try
        {
            // Exactly two stack values are accepted, the component and the flag. com:SetActiveEx()
            // with the flag left out raises a Lua error; it is not treated as false.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            // luaL_checkboolean accepts only a Lua boolean. nil or a number fails here even though
            // Lua would treat them as truthy or falsy in a condition.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetActiveEx(arg0);
            // A return of 0 means no results, so a Lua caller that assigns the call's result gets
            // nil.
            return 0;
        }
        catch (Exception e)
        {
            // Hands the caught exception to the binding layer, which reports it to Lua as an
            // error, so no managed exception crosses into native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns exactly one value, the Text reference from GetText. A null reference is pushed as
    /// nil, so Lua callers should test the result before indexing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetText(IntPtr L)
    {
        try
        {
            // The receiver is the only argument. Any extra Lua argument makes the count check fail
            // instead of being ignored.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.UI.Text ret = obj.GetText();
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as GetText, but the pushed value carries the UIRichText type, so Lua sees that
    /// type's registered members.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRichText(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            ZalnoRel.UIRichText ret = obj.GetRichText();
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the TextMeshProUGUI reference from GetTmLab as the single result, or nil when it is
    /// null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTmLab(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            TMPro.TextMeshProUGUI ret = obj.GetTmLab();
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only, no result. PlayFx takes no parameters, so a call with any argument fails the
    /// count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayFx(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.PlayFx();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same calling pattern as PlayFx: one stack value in, nothing pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayChildrenFx(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.PlayChildrenFx();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Resolves the three AddClick forms by stack depth. With the receiver counted, 2 values means
    /// function only, 3 adds the bool and 4 adds a float. Missing values are filled with true and
    /// -1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddClick(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of stack values. For a colon call that is the argument
            // count plus one for self, which is why the branches start at 2.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                // The Lua function is wrapped as a LuaFunction reference and held on the C# side,
                // where it can be invoked later.
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // Example: btn:AddClick(onClick) gives count 2, so this branch calls
                // AddClick(onClick, true, -1f).
                obj.AddClick(arg0, true, -1f);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // An explicit nil still counts toward the stack depth. btn:AddClick(fn, nil) takes
                // this branch with count 3 and then fails the boolean check here.
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.AddClick(arg0, arg1, -1f);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                // luaL_checknumber yields a double that is narrowed to float. btn:AddClick(fn,
                // false, 0.5) forwards (fn, false, 0.5f).
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.AddClick(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                // A count of 1, or of 5 and above, lands here and raises a Lua error naming the
                // method.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.AddClick");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Follows the AddClick pattern with a Lua table inserted after the function. The table has no
    /// default, so the shortest valid call has 3 stack values, and the bool and float default to
    /// true and -1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddClickWithLuaSelf(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
                // Example: btn:AddClickWithLuaSelf(fn, self) gives count 3 and forwards (fn, self,
                // true, -1f).
                obj.AddClickWithLuaSelf(arg0, arg1, true, -1f);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                // With count 4 only the float is defaulted. The flag read at index 4 must be a
                // real boolean.
                obj.AddClickWithLuaSelf(arg0, arg1, arg2, -1f);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                // The fifth value is narrowed from double to float just as in AddClick, so both
                // registrations pass the same kind of float.
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                obj.AddClickWithLuaSelf(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                // Counts below 3 or above 5 have no matching form.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.AddClickWithLuaSelf");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a single number that is narrowed to float before it is forwarded. There is no default,
    /// so the call needs exactly two stack values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _bindBtnListener(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj._bindBtnListener(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only. The call pushes nothing, and the list it works on is also reachable through
    /// the _luaFuncPackList property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _clearLuaPackList(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj._clearLuaPackList();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two forms: the function alone, with the flag defaulting to true, or the function followed by
    /// an explicit flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnInputFieldChange(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // Example: input:OnInputFieldChange(cb) has count 2 and forwards (cb, true).
                obj.OnInputFieldChange(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                // With count 3 the caller's flag replaces the default, so passing false is the
                // only way to forward false.
                obj.OnInputFieldChange(arg0, arg1);
                return 0;
            }
            else
            {
                // A bare com:OnInputFieldChange() with count 1, or any call with four or more
                // values, is rejected here.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.OnInputFieldChange");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same two-form dispatch as OnInputFieldChange: a callback plus a flag that defaults to true
    /// when omitted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnSliderChange(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // Example: slider:OnSliderChange(cb) forwards (cb, true).
                obj.OnSliderChange(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.OnSliderChange(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.OnSliderChange");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Registers a Lua callback for the toggle through OnToggleChanged, with the flag defaulting to
    /// true when the third stack value is absent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnToggleChanged(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // The default is true here as well, the same as the input and slider forms.
                obj.OnToggleChanged(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.OnToggleChanged(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.OnToggleChanged");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Mirrors OnToggleChanged for the extended toggle method OnToggleExChanged, with the same
    /// counts and the same true default.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnToggleExChanged(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                obj.OnToggleExChanged(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.OnToggleExChanged(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.OnToggleExChanged");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean. There is no default, and a nil in its place fails the check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetGray(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two strings are required and the trailing flag defaults to false. That is the opposite of
    /// the click and change registrations, whose omitted flag becomes true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSprite(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                // Each string position goes through CheckString, so a number or a table in either
                // slot is rejected rather than converted to text.
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                // Example: img:SetSprite(a, b) has count 3 and forwards (a, b, false).
                obj.SetSprite(arg0, arg1, false);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                obj.SetSprite(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetSprite");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The optional callback comes before the flag. To set the flag, a Lua caller must also fill
    /// the callback position; with only the two strings both default, to null and false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSpriteAsync(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                obj.SetSpriteAsync(arg0, arg1, null, false);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                // CheckDelegate turns the Lua function at index 4 into a System.Action that C# can
                // store and invoke later.
                System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
                obj.SetSpriteAsync(arg0, arg1, arg2, false);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
                // Only the five-value form forwards a caller-chosen flag. The three- and
                // four-value forms both pass false.
                bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
                obj.SetSpriteAsync(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetSpriteAsync");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only, with no result pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetSprite(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.ResetSprite();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean, forwarded as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetImgEnable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetImgEnable(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One string plus an optional flag that defaults to false. This is the synchronous counterpart
    /// of SetRawTexAsync.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRawTex(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // Example: raw:SetRawTex(path) has count 2 and forwards (path, false).
                obj.SetRawTex(arg0, false);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.SetRawTex(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetRawTex");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Dispatch runs on 2 to 4 stack values: a string, then an optional Action and an optional
    /// flag. They default to null and false, in that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRawTexAsync(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.SetRawTexAsync(arg0, null, false);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // The callback is converted only in the branches that receive one. The two-value
                // form passes null instead of an empty delegate.
                System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
                obj.SetRawTexAsync(arg0, arg1, false);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                obj.SetRawTexAsync(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetRawTexAsync");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A URL string plus an optional completion Action. With only the URL the Action forwarded is
    /// null; there is no flag parameter in either form.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DownLoadImageWithURL(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.DownLoadImageWithURL(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
                obj.DownLoadImageWithURL(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.DownLoadImageWithURL");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requires a string and two numbers, followed by an optional Action (default null) and an
    /// optional flag (default true). So 4 to 6 stack values are accepted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseLoadImageWithURL(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // The C# cast truncates toward zero, so 128.7 becomes 128 and -3.5 becomes -3.
                // Fractional sizes are never rounded up.
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                // Example: com:UseLoadImageWithURL(url, 256, 128) has count 4 and forwards (url,
                // 256, 128, null, true).
                obj.UseLoadImageWithURL(arg0, arg1, arg2, null, true);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
                obj.UseLoadImageWithURL(arg0, arg1, arg2, arg3, true);
                return 0;
            }
            else if (count == 6)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
                // Only the six-value form can forward false. Every shorter form passes true.
                bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
                obj.UseLoadImageWithURL(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.UseLoadImageWithURL");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The second value is type-checked as UnityEngine.Texture through the generic CheckObject, so
    /// a Lua value of an unrelated type raises an error before SetManualTexture runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetManualTexture(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
            obj.SetManualTexture(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Like SetManualTexture, but the argument is checked against NativeTexture and needs exactly
    /// two stack values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetNativeTexture(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            ZalnoRel.NativeTexture arg0 = (ZalnoRel.NativeTexture)ToLua.CheckObject<ZalnoRel.NativeTexture>(L, 2);
            obj.SetNativeTexture(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only. It pairs with ResetSprite and ResetTmp, which follow the same no-argument
    /// pattern for their components.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetRawTex(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.ResetRawTex();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean, forwarded without a default.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRawImgEnable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetRawImgEnable(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One string, read with CheckString and forwarded to SetRawImgMaterial as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRawImgMaterial(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetRawImgMaterial(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The int result is pushed with lua_pushinteger, so Lua receives an integer-valued number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRawImgWidth(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            int ret = obj.GetRawImgWidth();
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as GetRawImgWidth, returning the value GetRawImgHeight reports as one integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRawImgHeight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            int ret = obj.GetRawImgHeight();
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// CheckStringArray converts the Lua value at index 2 into a C# string array before
    /// SetDropdownOptions receives it. The call needs exactly two stack values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetDropdownOptions(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.SetDropdownOptions(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A callback plus a flag that defaults to true when only the callback is given, the same as
    /// the other change registrations.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnScrollRectChange(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                // Example: scroll:OnScrollRectChange(cb) forwards (cb, true).
                obj.OnScrollRectChange(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.OnScrollRectChange(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.OnScrollRectChange");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One string, forwarded to SetTmpFont. The asynchronous form below adds an optional callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTmpFont(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTmpFont(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The optional callback has the type Action&lt;TextMeshProUGUI, TMP_FontAsset&gt;. The Lua
    /// function is wrapped so that when invoked it receives those two values; without it, null is
    /// forwarded.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTmpFontAsync(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.SetTmpFontAsync(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // CheckDelegate is given the exact two-parameter Action type, so the wrapper it
                // returns matches the parameter SetTmpFontAsync expects.
                System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> arg1 = (System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>)ToLua.CheckDelegate<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>(L, 3);
                obj.SetTmpFontAsync(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetTmpFontAsync");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One string, forwarded to SetTmpMatrial.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTmpMatrial(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTmpMatrial(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Matches SetTmpFontAsync, except the callback's second parameter is a UnityEngine.Material
    /// instead of a font asset.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetTmpMatrialAsync(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                obj.SetTmpMatrialAsync(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> arg1 = (System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>)ToLua.CheckDelegate<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>(L, 3);
                obj.SetTmpMatrialAsync(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.SetTmpMatrialAsync");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only, with no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetTmp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.ResetTmp();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The two float parameters default to 3 and 0.5. Each form only adds a further argument, so
    /// the second float cannot be given while the first is defaulted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StartTypeWriter(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // Example: lab:StartTypeWriter(text) forwards (text, 3f, 0.5f).
                obj.StartTypeWriter(arg0, 3f, 0.5f);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                // With count 3 only the second float falls back to 0.5. lab:StartTypeWriter(text,
                // 5) forwards (text, 5f, 0.5f).
                obj.StartTypeWriter(arg0, arg1, 0.5f);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.StartTypeWriter(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.StartTypeWriter");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Four forms, 2 to 5 stack values. The two floats default to 3 and 0.5 as in StartTypeWriter,
    /// and the trailing Action defaults to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StartTypeWriterBySetcharsPerSecond(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                // Example: lab:StartTypeWriterBySetcharsPerSecond(text) forwards (text, 3f, 0.5f,
                // null).
                obj.StartTypeWriterBySetcharsPerSecond(arg0, 3f, 0.5f, null);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                obj.StartTypeWriterBySetcharsPerSecond(arg0, arg1, 0.5f, null);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.StartTypeWriterBySetcharsPerSecond(arg0, arg1, arg2, null);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                // Only the five-value form supplies a callback. Every shorter form passes null for
                // it.
                System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
                obj.StartTypeWriterBySetcharsPerSecond(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.StartTypeWriterBySetcharsPerSecond");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The float result is pushed with lua_pushnumber, which widens it to a Lua number, so 1.5f
    /// arrives as 1.5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTypeWriterTotalTime(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            float ret = obj.GetTypeWriterTotalTime();
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One number, narrowed to float and forwarded. There is no default, so com:SetHeight() fails
    /// the count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetHeight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetHeight(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same as SetHeight, forwarding to SetWidth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetWidth(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetWidth(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The color at index 2 is read with ToColor rather than a Check call, and SetOutLineColor
    /// receives the resulting value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetOutLineColor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
            obj.SetOutLineColor(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Color is a value type, so Push places a Lua color holding the returned components. Changing
    /// it in Lua does not change the component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOutLineColor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.Color ret = obj.GetOutLineColor();
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean, forwarded to SetOutLineEnable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetOutLineEnable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetOutLineEnable(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Exactly five stack values: the receiver, two GameObjects and two Lua functions, forwarded in
    /// that order. The GameObjects are checked with the overload that takes a Type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetScrollRectGameObjListener(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            // The object at index 2 becomes the first argument and the one at index 3 the second,
            // so swapping them in Lua swaps them in the call.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            // Both function positions go through CheckLuaFunction, so a non-function value in
            // either slot raises an error.
            LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
            LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
            obj.SetScrollRectGameObjListener(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean, forwarded to SetMaskState.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetMaskState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetMaskState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same five-value layout as SetScrollRectGameObjListener, forwarded to the loop-scroll method
    /// instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLoopScrollGameObjListener(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
            LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
            obj.SetLoopScrollGameObjListener(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Three stack values: the receiver and two GameObjects, passed on in stack order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetScrollRectDownAndUpState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            obj.SetScrollRectDownAndUpState(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Loop-scroll counterpart of SetScrollRectDownAndUpState, with the same three-value layout.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLoopScrollRectDownAndUpState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
            obj.SetLoopScrollRectDownAndUpState(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One required boolean, forwarded to SetVisible.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetVisible(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetVisible(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The receiver alone is a valid call here. The int defaults to -1 and the table to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayDynamicEffect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                // Example: com:PlayDynamicEffect() has count 1 and forwards (-1, null).
                obj.PlayDynamicEffect(-1, null);
                return 0;
            }
            else if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                // The number is truncated to int, so com:PlayDynamicEffect(2.8) forwards (2,
                // null).
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.PlayDynamicEffect(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
                obj.PlayDynamicEffect(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.PlayDynamicEffect");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver alone, or receiver plus an int. The omitted int is -1, the same default
    /// PlayDynamicEffect uses.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StopDynamicEffect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                obj.StopDynamicEffect(-1);
                return 0;
            }
            else if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                // A fractional Lua number is truncated toward zero before StopDynamicEffect
                // receives it.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.StopDynamicEffect(arg0);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.StopDynamicEffect");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same dispatch as StopDynamicEffect, with -1 as the default index.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PauseDynamicEffect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                obj.PauseDynamicEffect(-1);
                return 0;
            }
            else if (count == 2)
            {
                ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.PauseDynamicEffect(arg0);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MLuaUICom.PauseDynamicEffect");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only. The method pushes no result and takes no options.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same no-argument shape as Clear, calling ClearAll instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearAll(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 1);
            obj.ClearAll();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs Lua == for these objects. Both operands are compared with UnityEngine.Object's ==
    /// operator, which treats a destroyed object as equal to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check. A value that is not a UnityEngine.Object makes the cast
            // throw, and the catch below turns that into a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool ret = arg0 == arg1;
            // Exactly one boolean is returned, which Lua uses as the result of ==.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for Name. Index 1 holds the object being indexed, and o is declared outside the try
    /// so the catch can pass it on with the nil-access message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = null;

        try
        {
            // ToObject is not type-checked. A value of another type fails at the cast and a nil
            // one at the member access, and both go to the catch.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            string ret = obj.Name;
            // lua_pushstring places the C# string on the stack as the single result.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The message names the property, so an error from indexing a bad object reports Name.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    /// <summary>
    /// Reads UIPanel and pushes the panel object, or nil when none is set. Lua can also assign it
    /// through set_UIPanel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UIPanel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MLuaUIPanel ret = obj.UIPanel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPanel on a nil value");
        }
    }

    /// <summary>
    /// Pushes IsArray as a Lua boolean. It is one of the seven writable properties.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsArray(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            bool ret = obj.IsArray;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsArray on a nil value");
        }
    }

    /// <summary>
    /// Exposes the list object itself, not a copy made here, so Lua code and C# code work on the
    /// same List of MLuaFuncPack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get__luaFuncPackList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            System.Collections.Generic.List<ZalnoRel.MLuaFuncPack> ret = obj._luaFuncPackList;
            // Pushed with PushSealed, like UObj, RectTransform, Canvas and CanvasGroup, which ties
            // the value to the registration for its declared type.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _luaFuncPackList on a nil value");
        }
    }

    /// <summary>
    /// Read-only access to the GameObject the component reports through UObj.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UObj(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.GameObject ret = obj.UObj;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UObj on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Transform with the general Push, while RectTransform below uses PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Transform(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.Transform ret = obj.Transform;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Transform on a nil value");
        }
    }

    /// <summary>
    /// Read-only RectTransform accessor. No setter is registered, so Lua cannot replace it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RectTransform(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.RectTransform ret = obj.RectTransform;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RectTransform on a nil value");
        }
    }

    /// <summary>
    /// Pushes the IsGray state. Lua has no setter for it and changes it through the SetGray call
    /// instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsGray(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            bool ret = obj.IsGray;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGray on a nil value");
        }
    }

    /// <summary>
    /// Returns the Button reference from Btn, or nil if there is none.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Btn(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.Button ret = obj.Btn;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Btn on a nil value");
        }
    }

    /// <summary>
    /// Pushes the ButtonLongPress held in LongBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LongBtn(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.ButtonLongPress ret = obj.LongBtn;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LongBtn on a nil value");
        }
    }

    /// <summary>
    /// Pushes the UIStringLocal held in StrLocal. The property is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_StrLocal(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIStringLocal ret = obj.StrLocal;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index StrLocal on a nil value");
        }
    }

    /// <summary>
    /// Returns LabText as a Lua string. Writes go through set_LabText.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LabText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            string ret = obj.LabText;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabText on a nil value");
        }
    }

    /// <summary>
    /// Color is a struct, so the pushed value holds the components at the time of the read. Use the
    /// LabColor setter to change the color.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LabColor(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.Color ret = obj.LabColor;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabColor on a nil value");
        }
    }

    /// <summary>
    /// Pushes the LabRayCastTarget flag as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LabRayCastTarget(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            bool ret = obj.LabRayCastTarget;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabRayCastTarget on a nil value");
        }
    }

    /// <summary>
    /// Read-only access to the UIMarquee held in Marquee.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Marquee(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIMarquee ret = obj.Marquee;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Marquee on a nil value");
        }
    }

    /// <summary>
    /// Returns the Image reference from Img. Sprite changes go through SetSprite and its variants
    /// rather than a setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Img(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.Image ret = obj.Img;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Img on a nil value");
        }
    }

    /// <summary>
    /// Returns the RawImage from RawImg, which the SetRawTex family and the size getters also act
    /// on.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RawImg(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.RawImage ret = obj.RawImg;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RawImg on a nil value");
        }
    }

    /// <summary>
    /// Pushes the standard Toggle from Tog.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Tog(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.Toggle ret = obj.Tog;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tog on a nil value");
        }
    }

    /// <summary>
    /// Pushes the ToggleGroup from TogGroup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TogGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.ToggleGroup ret = obj.TogGroup;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TogGroup on a nil value");
        }
    }

    /// <summary>
    /// Pushes the UIToggleEx from TogEx, the component OnToggleExChanged registers against.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TogEx(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIToggleEx ret = obj.TogEx;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TogEx on a nil value");
        }
    }

    /// <summary>
    /// Pushes the UIToggleExGroup from TogExGroup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TogExGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIToggleExGroup ret = obj.TogExGroup;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TogExGroup on a nil value");
        }
    }

    /// <summary>
    /// Returns the legacy InputField from Input.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Input(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.InputField ret = obj.Input;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Input on a nil value");
        }
    }

    /// <summary>
    /// Returns the TMP_InputField from TmpInput, a separate property from the legacy InputField
    /// above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TmpInput(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            TMPro.TMP_InputField ret = obj.TmpInput;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TmpInput on a nil value");
        }
    }

    /// <summary>
    /// Pushes the standard Slider.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Slider(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.Slider ret = obj.Slider;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Slider on a nil value");
        }
    }

    /// <summary>
    /// Pushes the MUISlider from MSlider, which is separate from the Slider property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MSlider(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MUISlider ret = obj.MSlider;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MSlider on a nil value");
        }
    }

    /// <summary>
    /// Pushes the DropdownEx from DropDown, whose options can be set with SetDropdownOptions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DropDown(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.DropdownEx ret = obj.DropDown;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DropDown on a nil value");
        }
    }

    /// <summary>
    /// Returns the ScrollRect from Scroll.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Scroll(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.ScrollRect ret = obj.Scroll;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scroll on a nil value");
        }
    }

    /// <summary>
    /// Returns the PageView held in PageView.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PageView(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.PageView ret = obj.PageView;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PageView on a nil value");
        }
    }

    /// <summary>
    /// Returns the MLuaUIListener from Listener.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Listener(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MLuaUIListener ret = obj.Listener;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Listener on a nil value");
        }
    }

    /// <summary>
    /// Returns the ContinuousButton from ConBtn.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ConBtn(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.ContinuousButton ret = obj.ConBtn;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConBtn on a nil value");
        }
    }

    /// <summary>
    /// Returns the MTogPanel from TogPanel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TogPanel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MTogPanel ret = obj.TogPanel;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TogPanel on a nil value");
        }
    }

    /// <summary>
    /// Returns the MInputNumber from InputNumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_InputNumber(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MInputNumber ret = obj.InputNumber;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputNumber on a nil value");
        }
    }

    /// <summary>
    /// Returns the GridLayoutGroup from Grid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Grid(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.GridLayoutGroup ret = obj.Grid;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Grid on a nil value");
        }
    }

    /// <summary>
    /// Returns the LayoutGroup from LGroup. HGroup and VGroup below return the horizontal and
    /// vertical layout groups separately.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.LayoutGroup ret = obj.LGroup;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LGroup on a nil value");
        }
    }

    /// <summary>
    /// Returns the HorizontalLayoutGroup from HGroup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.HorizontalLayoutGroup ret = obj.HGroup;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HGroup on a nil value");
        }
    }

    /// <summary>
    /// Returns the VerticalLayoutGroup from VGroup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.VerticalLayoutGroup ret = obj.VGroup;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VGroup on a nil value");
        }
    }

    /// <summary>
    /// Returns the LoopScrollRect from LoopScroll, the component the loop-scroll listener and state
    /// calls relate to.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LoopScroll(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.LoopScrollRect ret = obj.LoopScroll;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoopScroll on a nil value");
        }
    }

    /// <summary>
    /// Returns the GradualChange from the property of the same name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GradualChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.GradualChange ret = obj.GradualChange;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GradualChange on a nil value");
        }
    }

    /// <summary>
    /// Returns the MHeadBehaviour held in Head2D.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Head2D(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MHeadBehaviour ret = obj.Head2D;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Head2D on a nil value");
        }
    }

    /// <summary>
    /// The static type is an interface, so the value is pushed with PushObject rather than the Push
    /// overloads used for Unity component types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FxAnim(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            MoonCommonLib.IFxHelper ret = obj.FxAnim;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FxAnim on a nil value");
        }
    }

    /// <summary>
    /// Same as FxAnim: the interface-typed SpineAnim value is pushed with PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SpineAnim(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            MoonCommonLib.ISpineHelper ret = obj.SpineAnim;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpineAnim on a nil value");
        }
    }

    /// <summary>
    /// Returns the UIDragDropItem from DragItem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DragItem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIDragDropItem ret = obj.DragItem;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DragItem on a nil value");
        }
    }

    /// <summary>
    /// Returns the UIDragDropContainer from DragContainer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DragContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UIDragDropContainer ret = obj.DragContainer;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DragContainer on a nil value");
        }
    }

    /// <summary>
    /// Returns the LayoutElement from LayoutEle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LayoutEle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.LayoutElement ret = obj.LayoutEle;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayoutEle on a nil value");
        }
    }

    /// <summary>
    /// Canvas is pushed with PushSealed, the same way as UObj and RectTransform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Canvas(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.Canvas ret = obj.Canvas;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvas on a nil value");
        }
    }

    /// <summary>
    /// Pushes the CanvasGroup with PushSealed as well.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CanvasGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.CanvasGroup ret = obj.CanvasGroup;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanvasGroup on a nil value");
        }
    }

    /// <summary>
    /// Returns the ContentSizeFitter from Fitter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Fitter(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.ContentSizeFitter ret = obj.Fitter;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fitter on a nil value");
        }
    }

    /// <summary>
    /// Returns the ScaleAdjustItem from the property of the same name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ScaleAdjustItem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.ScaleAdjustItem ret = obj.ScaleAdjustItem;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleAdjustItem on a nil value");
        }
    }

    /// <summary>
    /// Returns the Outline from OutLine. Its color and enabled state can also be changed through
    /// SetOutLineColor and SetOutLineEnable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OutLine(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.UI.Outline ret = obj.OutLine;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutLine on a nil value");
        }
    }

    /// <summary>
    /// Returns the UITextOutLine from UiTextOutLine, a separate property from OutLine.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UiTextOutLine(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.UITextOutLine ret = obj.UiTextOutLine;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UiTextOutLine on a nil value");
        }
    }

    /// <summary>
    /// UITextTypeWriter is used without the namespace prefix the other types carry. The callback
    /// pushes the component from UiTextTypeWriter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UiTextTypeWriter(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UITextTypeWriter ret = obj.UiTextTypeWriter;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UiTextTypeWriter on a nil value");
        }
    }

    /// <summary>
    /// Returns the MUIAnimatior from Animatior, using the property name as spelled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Animatior(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MUIAnimatior ret = obj.Animatior;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Animatior on a nil value");
        }
    }

    /// <summary>
    /// Setter for Name. Lua passes the object at index 1 and the assigned value at index 2, so
    /// com.Name = "x" forwards "x".
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            // CheckString rejects a value that is not a string, so assigning a table to Name
            // raises an error.
            string arg0 = ToLua.CheckString(L, 2);
            obj.Name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    /// <summary>
    /// The new panel is type-checked against MLuaUIPanel before it is assigned, so a component of
    /// another type is rejected.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_UIPanel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            ZalnoRel.MLuaUIPanel arg0 = (ZalnoRel.MLuaUIPanel)ToLua.CheckObject<ZalnoRel.MLuaUIPanel>(L, 2);
            obj.UIPanel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIPanel on a nil value");
        }
    }

    /// <summary>
    /// Assigning to IsArray needs a real boolean. com.IsArray = 1 fails the check instead of
    /// becoming true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsArray(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsArray = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsArray on a nil value");
        }
    }

    /// <summary>
    /// Replaces the list reference with the List object held by Lua, which is checked against the
    /// List of MLuaFuncPack type. Later reads return that same object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set__luaFuncPackList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            System.Collections.Generic.List<ZalnoRel.MLuaFuncPack> arg0 = (System.Collections.Generic.List<ZalnoRel.MLuaFuncPack>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ZalnoRel.MLuaFuncPack>));
            obj._luaFuncPackList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _luaFuncPackList on a nil value");
        }
    }

    /// <summary>
    /// Setter for LabText. The string at index 2 is forwarded as the new value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LabText(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.LabText = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabText on a nil value");
        }
    }

    /// <summary>
    /// The color is read with ToColor and assigned as a value, so later changes to the Lua color do
    /// not reach the label.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LabColor(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
            obj.LabColor = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabColor on a nil value");
        }
    }

    /// <summary>
    /// Setter for LabRayCastTarget. Only a Lua boolean is accepted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LabRayCastTarget(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MLuaUICom obj = (ZalnoRel.MLuaUICom)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.LabRayCastTarget = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LabRayCastTarget on a nil value");
        }
    }
}
