/*
 * Lets Lua read a player-info object's skill-slot, profession, team and world-event state, and set
 * its auto-battle, follow, pickup, photo-mode and timer settings. Every function is a Lua C
 * callback: it takes the receiver from stack slot 1, reads or writes one member, and returns how
 * many values it pushed (1 for getters, 0 for setters). Setters take the new value from slot 2,
 * turning Lua numbers into integers with truncating casts and checking booleans and enum or object
 * values against their expected types. Dictionaries and lists are pushed with PushSealed, so Lua
 * gets CLR objects rather than converted tables. Each exception is caught and passed to
 * toluaL_exception. set_followStartTimer is the only setter that writes a static member and reads
 * no receiver.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class ZalnoRel_MPlayerInfoWrap
{
    /// <summary>
    /// MonoPInvokeCallback marks this static method as one that native Lua code may call back
    /// through the LuaCSFunction delegate shape; ahead-of-time compiled runtimes need this marker
    /// for such callbacks. Every accessor below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AutoSkillSlots(IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception. It stays
        // null if ToObject fails or returns nil, so the handler can tell a missing receiver apart
        // from a failure inside the property.
        object o = null;

        try
        {
            // Slot 1 is the receiver, meaning the object Lua indexed. If it is nil or not an
            // MPlayerInfo, the cast or the property read on the next lines throws, and control
            // moves to the catch with o holding whatever was fetched.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The array itself is handed to ToLua.Push, which picks the array overload from the
            // static type. No slots are copied or filtered here.
            ZalnoRel.MSkillInfo[] ret = obj.AutoSkillSlots;
            ToLua.Push(L, ret);
            // A LuaCSFunction's return value tells Lua how many results are on the stack. It must
            // equal the number of values pushed, which is exactly one in every getter here.
            return 1;
        }
        catch (Exception e)
        {
            // The value toluaL_exception returns is returned unchanged. The catch passes the
            // exception, the receiver (possibly null) and a message naming this property, so the
            // Lua-side error says which field was being read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoSkillSlots on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsAutoSkillSlotsChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The flag is read once and pushed as a native Lua boolean. Nothing here clears or
            // changes it, so calling this getter repeatedly has no side effect in the wrapper.
            bool ret = obj.IsAutoSkillSlotsChange;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoSkillSlotsChange on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MainUISkillSlots(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Pushed the same way as AutoSkillSlots. The two arrays are read separately, so a Lua
            // caller comparing them gets two independent reads of the receiver.
            ZalnoRel.MSkillInfo[] ret = obj.MainUISkillSlots;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainUISkillSlots on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SkillDict(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // SkillDict is keyed by int and holds MSkillInfo values. Lua gets the dictionary
            // object, not a table, so lookups go through the wrapped Dictionary members rather
            // than Lua table indexing.
            Dictionary<int, ZalnoRel.MSkillInfo> ret = obj.SkillDict;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillDict on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BuffSkillDict(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Same key and value types as SkillDict and pushed the same way. Lua code can treat
            // the two dictionaries alike but must read them through separate properties.
            Dictionary<int, ZalnoRel.MSkillInfo> ret = obj.BuffSkillDict;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffSkillDict on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxSkillPoint(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Integer properties are pushed with lua_pushinteger, which widens the int to a Lua
            // number. For example, a MaxSkillPoint of 40 arrives in Lua as 40.
            int ret = obj.MaxSkillPoint;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSkillPoint on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxQueueSlotCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Pushed as a plain number, like the other int getters. The wrapper makes no range
            // check against QueueSkillIndex or the queue's contents.
            int ret = obj.MaxQueueSlotCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxQueueSlotCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QueueSkillIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Read independently of MaxQueueSlotCount. Any relation between the index and the slot
            // count is not enforced by this getter.
            int ret = obj.QueueSkillIndex;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QueueSkillIndex on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BaseProId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // BaseProId and the four ProOne to ProFour getters each push one int with the same
            // pattern. Lua needs one call per id, while ProfessionIdList returns a whole list in a
            // single push.
            int ret = obj.BaseProId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseProId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProOneId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            int ret = obj.ProOneId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProOneId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProTwoId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            int ret = obj.ProTwoId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProTwoId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProThreeId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            int ret = obj.ProThreeId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProThreeId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProFourId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            int ret = obj.ProFourId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProFourId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QueueSkillId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Pushed as a plain number. QueueSkillId and QueueSkillIndex are separate reads, so
            // Lua code that wants both makes two calls.
            int ret = obj.QueueSkillId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QueueSkillId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProfessionIdList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // List<int> goes through PushSealed like the dictionaries, so Lua sees the CLR list
            // with its zero-based indexer, not a one-based Lua array.
            List<int> ret = obj.ProfessionIdList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionIdList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FixedSkillIdList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Same shape as ProfessionIdList. FixedSkillIdList and FixedUnlockSkillIdList are
            // separate lists, each pushed on its own.
            List<int> ret = obj.FixedSkillIdList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FixedSkillIdList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FixedUnlockSkillIdList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            List<int> ret = obj.FixedUnlockSkillIdList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FixedUnlockSkillIdList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ReleaseState(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // ReleaseState has the type ZalnoRel.SkillReleaseState and goes through the ToLua.Push
            // overload chosen for that static type, so its Lua form is whatever that overload
            // produces.
            ZalnoRel.SkillReleaseState ret = obj.ReleaseState;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReleaseState on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamInfo(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // TeamInfo is pushed with PushValue, not Push or PushSealed, so it takes ToLua's
            // value-push path for its declared type. Changing its type would require changing this
            // call as well.
            ZalnoRel.TeamInfo ret = obj.TeamInfo;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamInfo on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsFollowing(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // IsFollowing, IsInTeam and IsCaptain are read as independent booleans. The wrapper
            // does not check them against each other or against TeamInfo.
            bool ret = obj.IsFollowing;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollowing on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool ret = obj.IsInTeam;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInTeam on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsCaptain(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool ret = obj.IsCaptain;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCaptain on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamMemberNumber(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Pushed as a plain number. Whether it matches the entry count of
            // TeamMemberBasicInfoDic depends on MPlayerInfo, not on this wrapper.
            int ret = obj.TeamMemberNumber;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamMemberNumber on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamMemberBasicInfoDic(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The dictionary is keyed by 64-bit ulong ids. Lua gets the CLR dictionary, so lookups
            // must use keys of that type as ToLua represents them, not ordinary Lua numbers.
            Dictionary<ulong, ZalnoRel.TeamMemberBasicInfo> ret = obj.TeamMemberBasicInfoDic;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamMemberBasicInfoDic on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FollowerUid(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            ulong ret = obj.FollowerUid;
            // tolua_pushuint64 keeps the full 64-bit value. A ulong pushed as a Lua double would
            // lose precision above 2^53; for example, 2^53 + 1 would round to 2^53.
            LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowerUid on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_WorldEvents(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // WorldEvents holds protobuf-generated TALNEVEX.WorldEventDB messages. Lua receives the
            // live list through PushSealed, not a converted Lua table.
            List<TALNEVEX.WorldEventDB> ret = obj.WorldEvents;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index WorldEvents on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsInGuild(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Setters read the new value from slot 2, with slot 1 being the receiver.
            // luaL_checkboolean validates the argument as a boolean before the property is
            // assigned, so a bad argument leaves IsInGuild unchanged.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsInGuild = arg0;
            // Returning 0 tells Lua the setter produced no results. Every setter here ends this
            // way.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInGuild on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_followStartTimer(IntPtr L)
    {
        try
        {
            // Slot 2 holds the value and slot 1 is not read, since followStartTimer is static and
            // has no receiver. luaL_checknumber gives a double, and the uint cast truncates it, so
            // 3.9 becomes 3.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            // The assignment goes to the static member on the type itself, so every MPlayerInfo
            // sees the new value, not just one instance.
            ZalnoRel.MPlayerInfo.followStartTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // This overload has no object or message because no receiver is involved. A failure
            // here can only come from reading or converting the argument.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnOfflineStateTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Unlike followStartTimer, OnOfflineStateTimer belongs to each instance and needs the
            // receiver from slot 1. The double-to-uint cast drops the fraction, so 1500.9 is
            // stored as 1500.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.OnOfflineStateTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnOfflineStateTimer on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAreadyRegistGlobalTouch(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Validated as a boolean, like the other flag setters. The property name is used as
            // written.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsAreadyRegistGlobalTouch = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAreadyRegistGlobalTouch on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AfkCdTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The Lua number is truncated toward zero by the int cast, so 12.7 is stored as 12 and
            // -2.5 as -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AfkCdTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AfkCdTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPreviewAutoBattleRange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The boolean is assigned directly. Any effect this flag has on previewing the
            // auto-battle range comes from the property, not from this wrapper.
            obj.IsPreviewAutoBattleRange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreviewAutoBattleRange on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoFightType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // CheckObject validates slot 2 against EAutoFightType and returns an object, which the
            // cast unboxes into the enum. An argument of the wrong type fails the check before the
            // property is touched.
            ZalnoRel.EAutoFightType arg0 = (ZalnoRel.EAutoFightType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EAutoFightType));
            obj.AutoFightType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoFightRangeType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Validated and unboxed the same way as AutoFightType, but against
            // EAutoFightRangeType. The two enum settings are written by separate calls, so Lua can
            // set one without the other.
            ZalnoRel.EAutoFightRangeType arg0 = (ZalnoRel.EAutoFightRangeType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.EAutoFightRangeType));
            obj.AutoFightRangeType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightRangeType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoFightRange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The range is stored as a truncated int, so 8.5 becomes 8. The wrapper writes it
            // independently of AutoFightRangeType.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AutoFightRange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightRange on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAutoBattle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // IsAutoBattle, IsAutoFollow and AutoBattleAttackAll are separate boolean setters.
            // Changing one through Lua leaves the others as they were at this level.
            obj.IsAutoBattle = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBattle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAutoFollow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsAutoFollow = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoFollow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoBattleAttackAll(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.AutoBattleAttackAll = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBattleAttackAll on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EnableAutoHpDrag(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The enable flag and its percent threshold are written by separate setters. Lua must
            // call both to switch the feature on and set its threshold.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableAutoHpDrag = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoHpDrag on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoDragHpPercent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // The percent is truncated to int before storing, so 49.99 becomes 49. The wrapper
            // applies no clamp, so the value reaches the property unchanged apart from that
            // truncation.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AutoDragHpPercent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDragHpPercent on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EnableAutoMpDrag(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableAutoMpDrag = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoMpDrag on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoDragMpPercent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Same truncating conversion as AutoDragHpPercent, applied to the MP threshold. For
            // example, 30.6 is stored as 30.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AutoDragMpPercent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoDragMpPercent on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EnableAutoPickUp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableAutoPickUp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableAutoPickUp on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoPickUpPercent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // Same int truncation as the other percent setters; for example, 70.2 becomes 70. It
            // is stored separately from EnableAutoPickUp.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AutoPickUpPercent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPickUpPercent on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPhotoMode(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // IsPhotoMode and CurrentPhotoCameraMode are written by separate calls. Setting one
            // through Lua does not set the other in this wrapper.
            obj.IsPhotoMode = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPhotoMode on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CurrentPhotoCameraMode(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)o;
            // CheckObject validates slot 2 against MCameraState and the cast converts the returned
            // object to that type. An argument of the wrong type fails before
            // CurrentPhotoCameraMode is assigned.
            ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
            obj.CurrentPhotoCameraMode = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentPhotoCameraMode on a nil value");
        }
    }
}
