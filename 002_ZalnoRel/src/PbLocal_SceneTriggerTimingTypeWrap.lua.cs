/*
 * Exposes the PbLocal.SceneTriggerTimingType enum to Lua through a LuaState, so scripts can read
 * each member by name and turn plain numbers into members. Register opens an enum table, binds
 * every member name to a getter that pushes that member onto the Lua stack, adds an IntToEnum
 * function, and closes the table. It then installs Push and CheckType into the generic TypeTraits
 * and StackTraits slots for this enum, so other marshalling code that reads those slots can move
 * the enum across the boundary. The getters hold no state; each is a static callback that pushes
 * one constant.
 */
using System;
using LuaInterface;

public class PbLocal_SceneTriggerTimingTypeWrap {
    /// <summary>
    /// Every RegVar and RegFunction call sits between BeginEnum and EndEnum, so each one attaches
    /// to the table opened for this enum type; moving one outside that bracket would register it
    /// somewhere else or fail.
    /// </summary>
    public static void Register(LuaState L) {
        L.BeginEnum(typeof(PbLocal.SceneTriggerTimingType));
        // The setter argument is null for every member, so Lua can read these names but not assign
        // to them; the getter runs on each read.
        L.RegVar("SttimingTypeInit", get_SttimingTypeInit, null);
        L.RegVar("SttimingTypePlayerEnter", get_SttimingTypePlayerEnter, null);
        L.RegVar("SttimingTypePlayerButton", get_SttimingTypePlayerButton, null);
        L.RegVar("SttimingTypeButtonCook", get_SttimingTypeButtonCook, null);
        L.RegVar("SttimingTypeClickObject", get_SttimingTypeClickObject, null);
        L.RegVar("SttimingColliderEnter", get_SttimingColliderEnter, null);
        L.RegVar("SttimingColliderExit", get_SttimingColliderExit, null);
        L.RegVar("SttimingColliderStay", get_SttimingColliderStay, null);
        L.RegVar("SttimingTypeButtonFish", get_SttimingTypeButtonFish, null);
        L.RegVar("SttimingTypeServerEnter", get_SttimingTypeServerEnter, null);
        L.RegVar("SttimingTypeClickUi", get_SttimingTypeClickUi, null);
        L.RegVar("SttimingTypeClientPlayerButton", get_SttimingTypeClientPlayerButton, null);
        L.RegVar("SttimingTypeWeatherChange", get_SttimingTypeWeatherChange, null);
        L.RegVar("SttimingTypeBigWorldGroup", get_SttimingTypeBigWorldGroup, null);
        L.RegVar("SttimingTypeTimer", get_SttimingTypeTimer, null);
        L.RegVar("SttimingTypeServerStay", get_SttimingTypeServerStay, null);
        L.RegVar("SttimingTypeCreateMazeTransport", get_SttimingTypeCreateMazeTransport, null);
        L.RegVar("SttimingTypeWaveEvent", get_SttimingTypeWaveEvent, null);
        L.RegVar("SttimingTypeAievent", get_SttimingTypeAievent, null);
        L.RegVar("SttimingTypeCheckInCamera", get_SttimingTypeCheckInCamera, null);
        L.RegVar("SttimingTypeFinishTempAnim", get_SttimingTypeFinishTempAnim, null);
        L.RegVar("SttimingTypeDoAction", get_SttimingTypeDoAction, null);
        L.RegVar("SttimingTypeDungeonsResult", get_SttimingTypeDungeonsResult, null);
        L.RegVar("SttimingTypeCompleteCollect", get_SttimingTypeCompleteCollect, null);
        L.RegVar("SttimingTypeServerAllStay", get_SttimingTypeServerAllStay, null);
        L.RegVar("SttimingTypeServerLeave", get_SttimingTypeServerLeave, null);
        L.RegVar("SttimingTypeManualPhoto", get_SttimingTypeManualPhoto, null);
        // Gives scripts a way to get an enum value from a number, which the named members alone
        // cannot do.
        L.RegFunction("IntToEnum", IntToEnum);
        // Closes the enum table; any further member registration must be added above this line.
        L.EndEnum();
        // The two trait assignments run after the table is built and replace whatever delegates
        // those static slots held before for this enum type.
        TypeTraits<PbLocal.SceneTriggerTimingType>.Check = CheckType;
        StackTraits<PbLocal.SceneTriggerTimingType>.Push = Push;
    }

    /// <summary>
    /// Delegates to the ToLua.Push overload for this enum type; this is the routine installed into
    /// StackTraits above.
    /// </summary>
    static void Push(IntPtr L, PbLocal.SceneTriggerTimingType arg) {
        ToLua.Push(L, arg);
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos can be read as this enum, using
    /// TypeChecker.CheckEnumType with the concrete type; installed into TypeTraits above.
    /// </summary>
    static bool CheckType(IntPtr L, int pos) {
        return TypeChecker.CheckEnumType(typeof(PbLocal.SceneTriggerTimingType), L, pos);
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code calls through the
    /// LuaCSFunction delegate type; each getter below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeInit(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeInit);
        // The return value is the number of results left on the Lua stack, here the single pushed
        // enum value.
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypePlayerEnter(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypePlayerEnter);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypePlayerButton(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypePlayerButton);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeButtonCook(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeButtonCook);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeClickObject(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeClickObject);
        return 1;
    }

    /// <summary>
    /// The three collider members are spelled without Type in the middle, and Lua sees exactly
    /// these spellings, so scripts must use SttimingColliderEnter rather than
    /// SttimingTypeColliderEnter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingColliderEnter(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingColliderEnter);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingColliderExit(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingColliderExit);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingColliderStay(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingColliderStay);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeButtonFish(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeButtonFish);
        return 1;
    }

    /// <summary>
    /// Server-side members such as this one, ServerStay, ServerAllStay and ServerLeave are each
    /// bound separately, so adding an enum member needs both a getter here and a RegVar line in
    /// Register.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeServerEnter(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeServerEnter);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeClickUi(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeClickUi);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeClientPlayerButton(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeClientPlayerButton);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeWeatherChange(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeWeatherChange);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeBigWorldGroup(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeBigWorldGroup);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeTimer(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeTimer);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeServerStay(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeServerStay);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeCreateMazeTransport(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeCreateMazeTransport);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeWaveEvent(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeWaveEvent);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeAievent(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeAievent);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeCheckInCamera(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeCheckInCamera);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeFinishTempAnim(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeFinishTempAnim);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeDoAction(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeDoAction);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeDungeonsResult(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeDungeonsResult);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeCompleteCollect(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeCompleteCollect);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeServerAllStay(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeServerAllStay);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeServerLeave(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeServerLeave);
        return 1;
    }

    /// <summary>
    /// Last member getter; its name must match the string passed to RegVar for ManualPhoto, since
    /// Register links them only by that call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SttimingTypeManualPhoto(IntPtr L) {
        ToLua.Push(L, PbLocal.SceneTriggerTimingType.SttimingTypeManualPhoto);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L) {
        // lua_tonumber reads argument 1 as a double and the int cast truncates toward zero, so a
        // Lua value of 2.9 becomes 2 and -1.5 becomes -1; a non-numeric argument reads as 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // A C# enum cast does not check membership, so a number that matches no declared member
        // still yields an enum value carrying that integer.
        PbLocal.SceneTriggerTimingType o = (PbLocal.SceneTriggerTimingType)arg0;
        ToLua.Push(L, o);
        // Returns one result, the converted value pushed just before.
        return 1;
    }
}
