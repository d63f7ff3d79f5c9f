/*
 * Exposes MEntity to Lua through the ToLua binding. Register declares a Lua class for MEntity that
 * inherits the MSceneObject binding, and it attaches one static callback for each method name and
 * for each property getter or setter. Each callback receives the raw Lua state, finds the receiver
 * in stack slot 1 and its arguments in the slots after it, calls the matching MEntity member,
 * pushes any result and returns the number of values left for Lua. Overloads are told apart inside
 * a callback by argument count, and for GetAttr also by the type of the second argument.
 * Exceptions raised inside a callback are caught and handed to toluaL_exception, which reports
 * them to Lua as errors.
 */
using System;
using LuaInterface;
using UnityEngine;
using ZalnoRel;

/// <summary>
/// Declares no fields, so each callback works only from the Lua stack it is given and the MEntity
/// it finds there.
/// </summary>
public class ZalnoRel_MEntityWrap
{
    /// <summary>
    /// Builds the Lua-side MEntity class. The string given to each RegFunction or RegVar is the
    /// name Lua scripts use. Renaming a string breaks scripts that still call the old name, while
    /// renaming only a C# callback needs just the matching edit here.
    /// </summary>
    public static void Register(LuaState L)
    {
        // The second type makes this class inherit from the MSceneObject binding, so a name not
        // registered below is looked up among MSceneObject's members instead.
        L.BeginClass(typeof(MEntity), typeof(MSceneObject));
        // RegFunction binds a name to a callback that takes the Lua state and returns how many
        // results it pushed. Scripts call these with a colon, as in e:HasBuff(id), which places e
        // in slot 1 as the receiver.
        L.RegFunction("HasBuff", HasBuff);
        L.RegFunction("GetBuff", GetBuff);
        L.RegFunction("GetBuffLevel", GetBuffLevel);
        L.RegFunction("InPvPScene", InPvPScene);
        L.RegFunction("GetAttr", GetAttr);
        L.RegFunction("HasEagle", HasEagle);
        L.RegFunction("GetHeight", GetHeight);
        L.RegFunction("GetVehicleHeight", GetVehicleHeight);
        L.RegFunction("Revive", Revive);
        L.RegFunction("OnDestrory", OnDestrory);
        L.RegFunction("Uninit", Uninit);
        L.RegFunction("SkillEditorSetPlayer", SkillEditorSetPlayer);
        L.RegFunction("SetPosition", SetPosition);
        L.RegFunction("GetUnitTypeLevel", GetUnitTypeLevel);
        L.RegFunction("GetSkillInfo", GetSkillInfo);
        L.RegFunction("ResetAttr", ResetAttr);
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("AppendMove", AppendMove);
        L.RegFunction("ChangeBehitFx", ChangeBehitFx);
        L.RegFunction("ChangeBehitAudio", ChangeBehitAudio);
        L.RegFunction("Update", Update);
        L.RegFunction("MoveModel", MoveModel);
        L.RegFunction("ValideEntity", ValideEntity);
        L.RegFunction("ValideEntityIncludeDead", ValideEntityIncludeDead);
        L.RegFunction("OnUObjLoaded", OnUObjLoaded);
        L.RegFunction("ChangeAlpha", ChangeAlpha);
        L.RegFunction("ForeachHugeMonsterColliderCenter", ForeachHugeMonsterColliderCenter);
        L.RegFunction("GetCastPoint", GetCastPoint);
        L.RegFunction("GetBuffVehicle", GetBuffVehicle);
        L.RegFunction("GetCurSceneID", GetCurSceneID);
        L.RegFunction("GetCurSceneType", GetCurSceneType);
        L.RegFunction("Recycle", Recycle);
        L.RegFunction("IsDoRightSpecialAction", IsDoRightSpecialAction);
        L.RegFunction("OverrideAnim", OverrideAnim);
        // New is the constructor as Lua sees it. It is called with a dot, MEntity.New() or
        // MEntity.New(id), because the callback counts every value it is passed.
        L.RegFunction("New", _CreateZalnoRel_MEntity);
        // __tostring is the Lua metamethod that tostring(e) invokes. ToLua's shared op_ToString
        // serves it, so this class has no callback of its own for it.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar takes the property name, a getter and a setter. A null setter, as for NavComp on
        // the next line, leaves the property with no write callback, so Lua can only read it.
        L.RegVar("sysnOldPos", get_sysnOldPos, set_sysnOldPos);
        L.RegVar("NavComp", get_NavComp, null);
        L.RegVar("IsInChatRoom", get_IsInChatRoom, null);
        L.RegVar("IsHouyao", get_IsHouyao, set_IsHouyao);
        L.RegVar("BattleIdle", get_BattleIdle, set_BattleIdle);
        L.RegVar("Radius", get_Radius, set_Radius);
        L.RegVar("Height", get_Height, set_Height);
        L.RegVar("OverheadPosition", get_OverheadPosition, null);
        L.RegVar("HideBattleVehicle", get_HideBattleVehicle, null);
        L.RegVar("UseMonsterDispear", get_UseMonsterDispear, null);
        // Owner and the four Attr properties after it return objects and have null setters, so Lua
        // cannot replace them through this binding.
        L.RegVar("Owner", get_Owner, null);
        L.RegVar("MirrorOwnerUID", get_MirrorOwnerUID, null);
        L.RegVar("AttrRole", get_AttrRole, null);
        L.RegVar("AttrMonster", get_AttrMonster, null);
        L.RegVar("AttrNPC", get_AttrNPC, null);
        L.RegVar("AttrMirrorRole", get_AttrMirrorRole, null);
        L.RegVar("IsMonsterCount", get_IsMonsterCount, set_IsMonsterCount);
        L.RegVar("IsDeathMimicry", get_IsDeathMimicry, null);
        L.RegVar("IsTransfigured", get_IsTransfigured, null);
        L.RegVar("IsRideVehicle", get_IsRideVehicle, null);
        L.RegVar("IsRideHideVehicle", get_IsRideHideVehicle, set_IsRideHideVehicle);
        L.RegVar("BattleVehicleID", get_BattleVehicleID, null);
        L.RegVar("IsFly", get_IsFly, null);
        L.RegVar("IsOnSky", get_IsOnSky, null);
        L.RegVar("IsClimb", get_IsClimb, null);
        L.RegVar("IsFishing", get_IsFishing, set_IsFishing);
        L.RegVar("IsPassenger", get_IsPassenger, null);
        L.RegVar("IsFalling", get_IsFalling, null);
        L.RegVar("IsSpecialFalling", get_IsSpecialFalling, set_IsSpecialFalling);
        L.RegVar("IsRaycastHit", get_IsRaycastHit, null);
        L.RegVar("IsFake", get_IsFake, set_IsFake);
        L.RegVar("PubVehicle", get_PubVehicle, set_PubVehicle);
        L.RegVar("IsRidePubVehicle", get_IsRidePubVehicle, null);
        L.RegVar("IsRideAnyVehicle", get_IsRideAnyVehicle, null);
        L.RegVar("InCarrying", get_InCarrying, null);
        L.RegVar("CarryingID", get_CarryingID, null);
        L.RegVar("IsNpcDoubleAction", get_IsNpcDoubleAction, null);
        L.RegVar("InBattle", get_InBattle, set_InBattle);
        L.RegVar("InSelfy", get_InSelfy, set_InSelfy);
        L.RegVar("InShoot", get_InShoot, set_InShoot);
        L.RegVar("IsRideBattleVehicle", get_IsRideBattleVehicle, null);
        L.RegVar("PredictedPos", get_PredictedPos, null);
        L.RegVar("IsOnSeat", get_IsOnSeat, null);
        L.RegVar("IsEmotionAction", get_IsEmotionAction, null);
        L.RegVar("IsBuffStateMutex", get_IsBuffStateMutex, null);
        L.RegVar("IsMovable", get_IsMovable, set_IsMovable);
        L.RegVar("IsTransfigureSaveFashion", get_IsTransfigureSaveFashion, set_IsTransfigureSaveFashion);
        L.RegVar("TeleportFx", get_TeleportFx, set_TeleportFx);
        L.RegVar("CanManualMove", get_CanManualMove, null);
        L.RegVar("Name", get_Name, null);
        L.RegVar("IsDead", get_IsDead, null);
        L.RegVar("IsDancing", get_IsDancing, null);
        L.RegVar("IsWildDancing", get_IsWildDancing, null);
        L.RegVar("IsMoving", get_IsMoving, null);
        L.RegVar("IsMixToDefaultAction", get_IsMixToDefaultAction, set_IsMixToDefaultAction);
        L.RegVar("AtorSpeed", get_AtorSpeed, set_AtorSpeed);
        // From here on most component properties have setters, which lets Lua assign a different
        // component object outright. CurrentState, Vehicle, VehicleOrModel, ModelOrg, Model and
        // VehicleCtrlComp are the read-only ones in this run.
        L.RegVar("Machine", get_Machine, set_Machine);
        L.RegVar("CurrentState", get_CurrentState, null);
        L.RegVar("AttrComp", get_AttrComp, set_AttrComp);
        L.RegVar("BeHitComp", get_BeHitComp, set_BeHitComp);
        L.RegVar("Skill", get_Skill, set_Skill);
        L.RegVar("Buff", get_Buff, set_Buff);
        L.RegVar("CarryItemComp", get_CarryItemComp, set_CarryItemComp);
        L.RegVar("Vehicle", get_Vehicle, null);
        L.RegVar("VehicleMaterialType", get_VehicleMaterialType, set_VehicleMaterialType);
        L.RegVar("VehicleOrModel", get_VehicleOrModel, null);
        L.RegVar("ModelOrg", get_ModelOrg, null);
        L.RegVar("Model", get_Model, null);
        L.RegVar("Sound", get_Sound, set_Sound);
        L.RegVar("SingingComp", get_SingingComp, set_SingingComp);
        L.RegVar("MoveComp", get_MoveComp, set_MoveComp);
        L.RegVar("DeadComp", get_DeadComp, set_DeadComp);
        L.RegVar("ChangeModelComp", get_ChangeModelComp, set_ChangeModelComp);
        L.RegVar("VehicleComp", get_VehicleComp, set_VehicleComp);
        L.RegVar("DanceComp", get_DanceComp, set_DanceComp);
        L.RegVar("VehicleCtrlComp", get_VehicleCtrlComp, null);
        L.RegVar("BattleVehicleComp", get_BattleVehicleComp, set_BattleVehicleComp);
        L.RegVar("TransfigureComp", get_TransfigureComp, set_TransfigureComp);
        L.RegVar("SpecialComp", get_SpecialComp, set_SpecialComp);
        L.RegVar("DoubleActionComp", get_DoubleActionComp, set_DoubleActionComp);
        L.RegVar("ClimbComp", get_ClimbComp, set_ClimbComp);
        L.RegVar("SelfyComponent", get_SelfyComponent, set_SelfyComponent);
        L.RegVar("Target", get_Target, set_Target);
        L.RegVar("ServerPos", get_ServerPos, set_ServerPos);
        L.RegVar("BoundageMaxY", get_BoundageMaxY, null);
        L.RegVar("VehicleBoundageMaxY", get_VehicleBoundageMaxY, null);
        L.RegVar("IsVisible", get_IsVisible, set_IsVisible);
        // Position has both accessors. Its setter assigns the property directly, while the
        // SetPosition function registered above also takes a PositionSyncReason.
        L.RegVar("Position", get_Position, set_Position);
        L.RegVar("Rotation", get_Rotation, set_Rotation);
        L.RegVar("RunSpeed", get_RunSpeed, set_RunSpeed);
        L.RegVar("Scale", get_Scale, set_Scale);
        L.RegVar("MObjScale", get_MObjScale, set_MObjScale);
        L.RegVar("EagleUID", get_EagleUID, set_EagleUID);
        // Registered as a function rather than a variable. Lua calls
        // MEntity.AttackCollisionHandler(fn) or MEntity.AttackCollisionHandler(fn, self) to build
        // a C# delegate, which ForeachHugeMonsterColliderCenter can then take as its handler.
        L.RegFunction("AttackCollisionHandler", ZalnoRel_MEntity_AttackCollisionHandler);
        // EndClass closes the class table that BeginClass opened. The registrations above attach
        // to MEntity only because they sit between these two calls.
        L.EndClass();
    }

    /// <summary>
    /// Lua constructor. The argument count picks the overload: no values run new MEntity(), and one
    /// value runs new MEntity(id). Any other count raises a Lua error. Because the count includes
    /// every value passed, MEntity:New() with a colon puts the class table in slot 1, where the
    /// number check fails.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateZalnoRel_MEntity(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                // With no arguments the parameterless constructor runs, and PushObject wraps the
                // new instance for Lua under the MEntity class.
                MEntity entity = new MEntity();
                ToLua.PushObject(L, entity);
                // Returning 1 tells Lua that exactly one value, the new entity, was left on the
                // stack.
                return 1;
            }
            if (count == 1)
            {
                // The id is truncated toward zero when the Lua double is cast to int.
                // MEntity.New(12.9) builds MEntity(12), and MEntity.New(-3.5) builds MEntity(-3).
                int entityId = (int)LuaDLL.luaL_checknumber(L, 1);
                MEntity entity = new MEntity(entityId);
                ToLua.PushObject(L, entity);
                return 1;
            }
            // Reached when the count is neither 0 nor 1, as in MEntity.New(1, 2). The message
            // names the constructor as Lua sees it.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MEntity.New");
        }
        catch (Exception e)
        {
            // Converts an exception from the constructor or from the conversions above into a Lua
            // error raised in the calling script, so it does not leave the callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Exactly two values are required: self and a buff id. CheckArgsCount rejects e:HasBuff() or
    /// e:HasBuff(1, 2) before the entity is read. The id is truncated toward zero, so 1001.6 asks
    /// about buff 1001.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HasBuff(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int buffId = (int)LuaDLL.luaL_checknumber(L, 2);
            bool result = entity.HasBuff(buffId);
            // The C# bool becomes a Lua boolean, so the result can be used directly in a Lua if
            // test.
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same two-value rule as HasBuff. Whatever GetBuff returns for the id goes unchanged
    /// to PushObject, and the callback returns 1 for that single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetBuff(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int buffId = (int)LuaDLL.luaL_checknumber(L, 2);
            MBuff result = entity.GetBuff(buffId);
            ToLua.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same two-value check. The int result goes out through lua_pushinteger, so Lua sees
    /// a whole number such as 3 with no fractional part.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetBuffLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int buffId = (int)LuaDLL.luaL_checknumber(L, 2);
            int result = entity.GetBuffLevel(buffId);
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver. An extra argument fails the count check and raises a Lua error
    /// before InPvPScene is reached.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InPvPScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            bool result = entity.InPvPScene();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// MEntity has two GetAttr overloads, one taking TALNEVEX.AttrType and one taking int. In both
    /// branches the type test on slot 2 picks the overload before self is read from slot 1, and
    /// both push the int result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetAttr(IntPtr L)
    {
        try
        {
            // The first branch checks for the enum before the int. A TALNEVEX.AttrType value therefore
            // reaches the enum overload, and a plain number falls through to the int overload.
            int count = LuaDLL.lua_gettop(L);
            if (count == 2 && TypeChecker.CheckTypes<TALNEVEX.AttrType>(L, 2))
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                TALNEVEX.AttrType attrType = (TALNEVEX.AttrType)ToLua.ToObject(L, 2);
                int result = entity.GetAttr(attrType);
                LuaDLL.lua_pushinteger(L, result);
                return 1;
            }
            if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                // lua_tonumber is used without a check because the CheckTypes test just above
                // already found a number in slot 2. The cast still truncates, so 7.9 asks for
                // attribute 7.
                int attrType = (int)LuaDLL.lua_tonumber(L, 2);
                int result = entity.GetAttr(attrType);
                LuaDLL.lua_pushinteger(L, result);
                return 1;
            }
            // Reached for a count other than 2, or for a second value that is neither the enum nor
            // a number, as in e:GetAttr() or e:GetAttr(true).
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.GetAttr");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only self. A mismatched count raises a Lua error without touching the entity, and the
    /// answer arrives as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HasEagle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            bool result = entity.HasEagle();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The scale is optional. With self alone the binding supplies 1f, so e:GetHeight() makes the
    /// same call as e:GetHeight(1). Any count other than one or two values raises an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetHeight(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float result = entity.GetHeight(1f);
                LuaDLL.lua_pushnumber(L, result);
                return 1;
            }
            if (count == 2)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                // The scale arrives as a Lua double and is narrowed to float. 0.5 stays exact,
                // while 0.1 is rounded to the nearest float.
                float scale = (float)LuaDLL.luaL_checknumber(L, 2);
                float result = entity.GetHeight(scale);
                LuaDLL.lua_pushnumber(L, result);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.GetHeight");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Follows the same pattern as GetHeight. The 1f used when the scale is left out is written
    /// here in the binding, so Lua callers who omit it get 1f whatever default MEntity itself
    /// declares.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetVehicleHeight(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float result = entity.GetVehicleHeight(1f);
                LuaDLL.lua_pushnumber(L, result);
                return 1;
            }
            if (count == 2)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float scale = (float)LuaDLL.luaL_checknumber(L, 2);
                float result = entity.GetVehicleHeight(scale);
                LuaDLL.lua_pushnumber(L, result);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.GetVehicleHeight");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns 0, so Lua receives no values; local r = e:Revive() leaves r nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Revive(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            entity.Revive();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requires self alone. The count check runs first, so a stray argument raises an error before
    /// OnDestrory is called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnDestrory(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            entity.OnDestrory();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A void call with the same single-slot rule. An exception thrown by Uninit becomes a Lua
    /// error through the catch below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Uninit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            entity.Uninit();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments besides self and returns no values to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SkillEditorSetPlayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            entity.SkillEditorSetPlayer();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The count picks one of three forms: (self, x, y), (self, x, y, z) or (self, x, y, z,
    /// reason). The first two pass TALNEVEX.PositionSyncReason.KSyncPositionUnknow as the reason.
    /// So e:SetPosition(3, 4) becomes SetPosition(3, 4, 0, KSyncPositionUnknow).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetPosition(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 3)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                // z is the constant 0f rather than the entity's current z, so a call with two
                // coordinates passes z = 0.
                entity.SetPosition(x, y, 0f, TALNEVEX.PositionSyncReason.KSyncPositionUnknow);
                return 0;
            }
            if (count == 4)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                // With three coordinates the sync reason still defaults to KSyncPositionUnknow.
                // Only the five-value form lets the caller choose it.
                entity.SetPosition(x, y, z, TALNEVEX.PositionSyncReason.KSyncPositionUnknow);
                return 0;
            }
            if (count == 5)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                // The reason must be a TALNEVEX.PositionSyncReason enum value. A plain number fails
                // the check and raises an error.
                TALNEVEX.PositionSyncReason reason = (TALNEVEX.PositionSyncReason)ToLua.CheckObject(L, 5, typeof(TALNEVEX.PositionSyncReason));
                entity.SetPosition(x, y, z, reason);
                return 0;
            }
            // Reached for any count other than 3, 4 or 5, as in e:SetPosition(1) or a call with
            // six values.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.SetPosition");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes self only. The int comes back through lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetUnitTypeLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int result = entity.GetUnitTypeLevel();
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes three values: self, a ROGameLibs.BuffSkillInfoType value and an index. Slot 2 goes
    /// through CheckObject with the enum type, so it must be that enum's Lua value rather than a
    /// bare number. The index is truncated toward zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSkillInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            ROGameLibs.BuffSkillInfoType infoType = (ROGameLibs.BuffSkillInfoType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.BuffSkillInfoType));
            int index = (int)LuaDLL.luaL_checknumber(L, 3);
            int result = entity.GetSkillInfo(infoType, index);
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes two objects: self and an MAttrComponent. CheckObject&lt;MAttrComponent&gt; raises an
    /// error if slot 2 holds a value of another type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ResetAttr(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            MAttrComponent attrComp = ToLua.CheckObject<MAttrComponent>(L, 2);
            entity.ResetAttr(attrComp);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requires exactly five values: self, an MAttrComponent, a spawn position, a rotation and a
    /// flag. ToVector3 and ToQuaternion turn the Lua values in slots 3 and 4 into Unity structs,
    /// and slot 5 goes through luaL_checkboolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Initialize(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            MAttrComponent attrComp = ToLua.CheckObject<MAttrComponent>(L, 2);
            Vector3 bornPos = ToLua.ToVector3(L, 3);
            Quaternion rotation = ToLua.ToQuaternion(L, 4);
            bool updateDirect = LuaDLL.luaL_checkboolean(L, 5);
            entity.Initialize(attrComp, bornPos, rotation, updateDirect);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two overloads, chosen by count: e:AppendMove(v) with a Vector3, or e:AppendMove(x, y, z). A
    /// call with three values, such as e:AppendMove(1, 2), matches neither branch and raises an
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AppendMove(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                Vector3 pos = ToLua.ToVector3(L, 2);
                entity.AppendMove(pos);
                return 0;
            }
            if (count == 4)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                // Each coordinate is narrowed from a Lua double to float on its own before the
                // three-float overload runs.
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                entity.AppendMove(x, y, z);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.AppendMove");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes self and one id, truncated toward zero before the call. Nothing is returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeBehitFx(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int fxId = (int)LuaDLL.luaL_checknumber(L, 2);
            entity.ChangeBehitFx(fxId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same shape as ChangeBehitFx, with the second value read as an audio id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeBehitAudio(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int audioId = (int)LuaDLL.luaL_checknumber(L, 2);
            entity.ChangeBehitAudio(audioId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// dt is narrowed from double to float and passed on as given. The binding neither clamps it
    /// nor rejects 0 or a negative step.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            float dt = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.Update(dt);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Binds a static MEntity method, so slot 1 holds an MModel, not an entity. Lua calls
    /// MEntity.MoveModel(model, pos) or MEntity.MoveModel(model, pos, moveType). When moveType is
    /// left out, the binding supplies MEntity.MoveType.Normal, and the bool result is pushed either
    /// way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int MoveModel(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 2)
            {
                MModel model = (MModel)ToLua.CheckObject(L, 1, typeof(MModel));
                Vector3 pos = ToLua.ToVector3(L, 2);
                bool result = MEntity.MoveModel(model, pos, MEntity.MoveType.Normal);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }
            if (count == 3)
            {
                MModel model = (MModel)ToLua.CheckObject(L, 1, typeof(MModel));
                Vector3 pos = ToLua.ToVector3(L, 2);
                // The move type must be an MEntity.MoveType value. CheckObject rejects a bare
                // number in slot 3.
                MEntity.MoveType moveType = (MEntity.MoveType)ToLua.CheckObject(L, 3, typeof(MEntity.MoveType));
                bool result = MEntity.MoveModel(model, pos, moveType);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.MoveModel");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static call: the entity to test is the only argument, not a receiver.
    /// MEntity.ValideEntity(e) and e:ValideEntity() both put e in slot 1, so either form works.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ValideEntity(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity target = ToLua.CheckObject<MEntity>(L, 1);
            bool result = MEntity.ValideEntity(target);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same argument rules as ValideEntity. The two callbacks differ only in which static
    /// MEntity method they call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ValideEntityIncludeDead(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity target = ToLua.CheckObject<MEntity>(L, 1);
            bool result = MEntity.ValideEntityIncludeDead(target);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Slot 2 must hold a UnityEngine.GameObject. The non-generic CheckObject performs the type
    /// test, and the cast only gives the result its type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnUObjLoaded(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            GameObject obj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            entity.OnUObjLoaded(obj);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// alpha is narrowed to float and no range is enforced here, so values such as 1.5 or -1 reach
    /// ChangeAlpha unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeAlpha(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            float alpha = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.ChangeAlpha(alpha);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// CheckDelegate converts slot 2 into an MEntity.AttackCollisionHandler. One way for Lua to
    /// produce such a value is the AttackCollisionHandler factory registered at the end of
    /// Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ForeachHugeMonsterColliderCenter(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            MEntity.AttackCollisionHandler handler = ToLua.CheckDelegate<MEntity.AttackCollisionHandler>(L, 2);
            entity.ForeachHugeMonsterColliderCenter(handler);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Both slots hold entities: the receiver and the entity passed as from. The Vector3 result is
    /// a struct, so Lua receives a converted copy, and editing it in Lua changes neither entity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCastPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            MEntity from = ToLua.CheckObject<MEntity>(L, 2);
            Vector3 result = entity.GetCastPoint(from);
            ToLua.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes self only. The int result is pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetBuffVehicle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int result = entity.GetBuffVehicle();
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments besides self and pushes the int it gets back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCurSceneID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int result = entity.GetCurSceneID();
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The scene type comes back as a plain int, not an enum value, so Lua compares it against
    /// numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCurSceneType(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int result = entity.GetCurSceneType();
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A single-slot void call; Lua gets no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Recycle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            entity.Recycle();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The state argument is truncated toward zero, so 2.9 checks state 2. The answer comes back as
    /// a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsDoRightSpecialAction(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
            int state = (int)LuaDLL.luaL_checknumber(L, 2);
            bool result = entity.IsDoRightSpecialAction(state);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// With three values the clip name is null; with four, the fourth string is passed. Both forms
    /// return the MAnimInfo through PushObject, and any other count raises an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OverrideAnim(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 3)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                string shortPath = ToLua.CheckString(L, 2);
                string animationName = ToLua.CheckString(L, 3);
                MAnimator.MAnimInfo result = entity.OverrideAnim(shortPath, animationName, null);
                ToLua.PushObject(L, result);
                return 1;
            }
            if (count == 4)
            {
                MEntity entity = ToLua.CheckObject<MEntity>(L, 1);
                string shortPath = ToLua.CheckString(L, 2);
                string animationName = ToLua.CheckString(L, 3);
                string clipName = ToLua.CheckString(L, 4);
                MAnimator.MAnimInfo result = entity.OverrideAnim(shortPath, animationName, clipName);
                ToLua.PushObject(L, result);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MEntity.OverrideAnim");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Every get_ callback below has this shape. o is declared outside the try so the catch can
    /// pass it on. ToObject does no type check: if slot 1 is nil, the cast gives null and reading
    /// the property throws, while an object of another type fails the cast. Either way control ends
    /// in the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sysnOldPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            // Vector3 is a struct, so this reads a copy. Lua gets its own converted value, and
            // changing it in Lua leaves sysnOldPos unchanged until it is assigned back through
            // set_sysnOldPos.
            Vector3 value = entity.sysnOldPos;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            // The receiver and the nil-index message go to toluaL_exception along with the
            // exception, so the error raised can name the property that was read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sysnOldPos on a nil value");
        }
    }

    /// <summary>
    /// NavComp has a null setter, so this getter is Lua's only access to it. The component object
    /// is wrapped with PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NavComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MNavigationComponent value = entity.NavComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NavComp on a nil value");
        }
    }

    /// <summary>
    /// IsInChatRoom is read-only from Lua and pushed as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsInChatRoom(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsInChatRoom;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInChatRoom on a nil value");
        }
    }

    /// <summary>
    /// IsHouyao has a matching set_IsHouyao further down, so Lua can both read and assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsHouyao(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsHouyao;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHouyao on a nil value");
        }
    }

    /// <summary>
    /// BattleIdle can be read and written; this half pushes its current bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BattleIdle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.BattleIdle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleIdle on a nil value");
        }
    }

    /// <summary>
    /// The float widens exactly to a Lua double, which can show float rounding: a Radius set to 0.1
    /// reads back as about 0.100000001490116.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Radius(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.Radius;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
        }
    }

    /// <summary>
    /// The Height property is a separate member from the GetHeight method. This getter reads the
    /// property and takes no scale argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Height(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.Height;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
        }
    }

    /// <summary>
    /// OverheadPosition is read-only and comes back as a converted Vector3 copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OverheadPosition(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.OverheadPosition;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OverheadPosition on a nil value");
        }
    }

    /// <summary>
    /// HideBattleVehicle has a null setter, so Lua can only read it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HideBattleVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.HideBattleVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideBattleVehicle on a nil value");
        }
    }

    /// <summary>
    /// UseMonsterDispear is read-only and pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_UseMonsterDispear(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.UseMonsterDispear;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseMonsterDispear on a nil value");
        }
    }

    /// <summary>
    /// Owner comes back as another MEntity wrapped with PushObject, so Lua sees it with this same
    /// class and its registered members.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Owner(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MEntity value = entity.Owner;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Owner on a nil value");
        }
    }

    /// <summary>
    /// The ulong goes out through tolua_pushuint64 rather than lua_pushnumber. A Lua double holds
    /// integers exactly only up to 2^53 (9007199254740992), so a larger UID would lose its low bits
    /// as a plain number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MirrorOwnerUID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ulong value = entity.MirrorOwnerUID;
            LuaDLL.tolua_pushuint64(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MirrorOwnerUID on a nil value");
        }
    }

    /// <summary>
    /// AttrRole is read-only here. Lua gets the MAttrRole object through PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AttrRole(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrRole value = entity.AttrRole;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrRole on a nil value");
        }
    }

    /// <summary>
    /// Works like AttrRole, but the object is typed MAttrMonster.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AttrMonster(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrMonster value = entity.AttrMonster;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrMonster on a nil value");
        }
    }

    /// <summary>
    /// A read-only MAttrNPC object, pushed with PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AttrNPC(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrNPC value = entity.AttrNPC;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrNPC on a nil value");
        }
    }

    /// <summary>
    /// A read-only MAttrMirrorRole object, pushed the same way as the other Attr objects.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AttrMirrorRole(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrMirrorRole value = entity.AttrMirrorRole;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrMirrorRole on a nil value");
        }
    }

    /// <summary>
    /// IsMonsterCount also has a setter; this side pushes its current bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsMonsterCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsMonsterCount;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMonsterCount on a nil value");
        }
    }

    /// <summary>
    /// IsDeathMimicry has no setter, so Lua can only read it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsDeathMimicry(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsDeathMimicry;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDeathMimicry on a nil value");
        }
    }

    /// <summary>
    /// IsTransfigured is read-only, unlike IsTransfigureSaveFashion, which is registered separately
    /// with a setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsTransfigured(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsTransfigured;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTransfigured on a nil value");
        }
    }

    /// <summary>
    /// IsRideVehicle is one of several read-only ride flags, along with IsRidePubVehicle,
    /// IsRideBattleVehicle and IsRideAnyVehicle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRideVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRideVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRideVehicle on a nil value");
        }
    }

    /// <summary>
    /// Unlike the other ride flags, IsRideHideVehicle also has a setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRideHideVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRideHideVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRideHideVehicle on a nil value");
        }
    }

    /// <summary>
    /// BattleVehicleID is an int pushed with lua_pushinteger and is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BattleVehicleID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            int value = entity.BattleVehicleID;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleVehicleID on a nil value");
        }
    }

    /// <summary>
    /// IsFly is read-only and pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsFly(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsFly;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFly on a nil value");
        }
    }

    /// <summary>
    /// IsOnSky is read through its own getter and has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsOnSky(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsOnSky;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnSky on a nil value");
        }
    }

    /// <summary>
    /// IsClimb is read-only. The climb component itself is reachable through ClimbComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsClimb(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsClimb;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsClimb on a nil value");
        }
    }

    /// <summary>
    /// IsFishing also has a setter, so Lua can change it directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsFishing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsFishing;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFishing on a nil value");
        }
    }

    /// <summary>
    /// IsPassenger is a read-only boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsPassenger(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsPassenger;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPassenger on a nil value");
        }
    }

    /// <summary>
    /// IsFalling is read-only, while IsSpecialFalling next to it can also be set.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsFalling(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsFalling;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFalling on a nil value");
        }
    }

    /// <summary>
    /// The read side of IsSpecialFalling; set_IsSpecialFalling writes it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsSpecialFalling(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsSpecialFalling;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSpecialFalling on a nil value");
        }
    }

    /// <summary>
    /// IsRaycastHit has no setter from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRaycastHit(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRaycastHit;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRaycastHit on a nil value");
        }
    }

    /// <summary>
    /// IsFake has both accessors; this one pushes its current bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsFake(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsFake;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFake on a nil value");
        }
    }

    /// <summary>
    /// PubVehicle pushes an MPubVehicle object, and set_PubVehicle lets Lua assign a different one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_PubVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MPubVehicle value = entity.PubVehicle;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PubVehicle on a nil value");
        }
    }

    /// <summary>
    /// IsRidePubVehicle is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRidePubVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRidePubVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRidePubVehicle on a nil value");
        }
    }

    /// <summary>
    /// IsRideAnyVehicle is read-only and pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRideAnyVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRideAnyVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRideAnyVehicle on a nil value");
        }
    }

    /// <summary>
    /// InCarrying is a read-only bool. The carried id is read separately through CarryingID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InCarrying(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.InCarrying;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InCarrying on a nil value");
        }
    }

    /// <summary>
    /// CarryingID is an int pushed with lua_pushinteger and has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CarryingID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            int value = entity.CarryingID;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CarryingID on a nil value");
        }
    }

    /// <summary>
    /// IsNpcDoubleAction is a read-only bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsNpcDoubleAction(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsNpcDoubleAction;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNpcDoubleAction on a nil value");
        }
    }

    /// <summary>
    /// InBattle can be read and written from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InBattle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.InBattle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InBattle on a nil value");
        }
    }

    /// <summary>
    /// InSelfy can be read and written. The related component is exposed as SelfyComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InSelfy(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.InSelfy;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InSelfy on a nil value");
        }
    }

    /// <summary>
    /// InShoot can be read and written; this side pushes its current bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_InShoot(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.InShoot;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InShoot on a nil value");
        }
    }

    /// <summary>
    /// IsRideBattleVehicle is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRideBattleVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsRideBattleVehicle;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRideBattleVehicle on a nil value");
        }
    }

    /// <summary>
    /// PredictedPos is a read-only Vector3, so Lua gets a converted copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_PredictedPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.PredictedPos;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PredictedPos on a nil value");
        }
    }

    /// <summary>
    /// IsOnSeat has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsOnSeat(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsOnSeat;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnSeat on a nil value");
        }
    }

    /// <summary>
    /// IsEmotionAction is read-only and pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsEmotionAction(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsEmotionAction;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsEmotionAction on a nil value");
        }
    }

    /// <summary>
    /// IsBuffStateMutex is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsBuffStateMutex(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsBuffStateMutex;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBuffStateMutex on a nil value");
        }
    }

    /// <summary>
    /// IsMovable can also be set. CanManualMove, a separate read-only property, is exposed further
    /// down.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsMovable(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsMovable;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMovable on a nil value");
        }
    }

    /// <summary>
    /// IsTransfigureSaveFashion can be read and written from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsTransfigureSaveFashion(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsTransfigureSaveFashion;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTransfigureSaveFashion on a nil value");
        }
    }

    /// <summary>
    /// TeleportFx is an int pushed with lua_pushinteger. Its setter truncates the Lua number before
    /// storing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TeleportFx(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            int value = entity.TeleportFx;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeleportFx on a nil value");
        }
    }

    /// <summary>
    /// CanManualMove is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CanManualMove(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.CanManualMove;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanManualMove on a nil value");
        }
    }

    /// <summary>
    /// lua_pushstring hands the C# string to Lua. Name has no setter here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Name(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            string value = entity.Name;
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    /// <summary>
    /// IsDead is a read-only bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsDead(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsDead;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDead on a nil value");
        }
    }

    /// <summary>
    /// IsDancing is read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsDancing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsDancing;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDancing on a nil value");
        }
    }

    /// <summary>
    /// IsWildDancing is read through its own getter, separately from IsDancing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsWildDancing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsWildDancing;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWildDancing on a nil value");
        }
    }

    /// <summary>
    /// IsMoving has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsMoving(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsMoving;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMoving on a nil value");
        }
    }

    /// <summary>
    /// IsMixToDefaultAction can be read and written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsMixToDefaultAction(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsMixToDefaultAction;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMixToDefaultAction on a nil value");
        }
    }

    /// <summary>
    /// AtorSpeed is a float pushed as a Lua number and written through set_AtorSpeed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AtorSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.AtorSpeed;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtorSpeed on a nil value");
        }
    }

    /// <summary>
    /// The state machine is pushed with PushSealed&lt;MStateMachine&gt; rather than PushObject.
    /// set_Machine reads it back with the non-generic CheckObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Machine(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MStateMachine value = entity.Machine;
            ToLua.PushSealed<MStateMachine>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Machine on a nil value");
        }
    }

    /// <summary>
    /// CurrentState is a ROGameLibs.StateDefine value pushed with ToLua.Push, so Lua gets an enum
    /// value rather than a bare number. It has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CurrentState(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ROGameLibs.StateDefine value = entity.CurrentState;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentState on a nil value");
        }
    }

    /// <summary>
    /// AttrComp has the same component type that Initialize and ResetAttr take as their second
    /// argument. This getter returns the one the property currently holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AttrComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrComponent value = entity.AttrComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrComp on a nil value");
        }
    }

    /// <summary>
    /// BeHitComp is writable through set_BeHitComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BeHitComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBeHitComponent value = entity.BeHitComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeHitComp on a nil value");
        }
    }

    /// <summary>
    /// Skill holds an MSkillComponent and can be replaced from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Skill(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSkillComponent value = entity.Skill;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skill on a nil value");
        }
    }

    /// <summary>
    /// Buff holds an MBuffComponent. HasBuff, GetBuff and GetBuffLevel are separate methods on the
    /// entity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Buff(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBuffComponent value = entity.Buff;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Buff on a nil value");
        }
    }

    /// <summary>
    /// CarryItemComp can be read and assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CarryItemComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MCarryItemComponent value = entity.CarryItemComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CarryItemComp on a nil value");
        }
    }

    /// <summary>
    /// Vehicle is read-only and pushed with PushSealed&lt;MModel&gt;, as are VehicleOrModel,
    /// ModelOrg and Model below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Vehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MModel value = entity.Vehicle;
            ToLua.PushSealed<MModel>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vehicle on a nil value");
        }
    }

    /// <summary>
    /// VehicleMaterialType is a ModelRenderMaterialType value pushed with ToLua.Push. A value read
    /// here is the form set_VehicleMaterialType accepts.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VehicleMaterialType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ModelRenderMaterialType value = entity.VehicleMaterialType;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleMaterialType on a nil value");
        }
    }

    /// <summary>
    /// VehicleOrModel is a read-only MModel.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VehicleOrModel(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MModel value = entity.VehicleOrModel;
            ToLua.PushSealed<MModel>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleOrModel on a nil value");
        }
    }

    /// <summary>
    /// ModelOrg is a read-only MModel, separate from Model.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ModelOrg(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MModel value = entity.ModelOrg;
            ToLua.PushSealed<MModel>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelOrg on a nil value");
        }
    }

    /// <summary>
    /// Model is a read-only MModel pushed with PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Model(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MModel value = entity.Model;
            ToLua.PushSealed<MModel>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Model on a nil value");
        }
    }

    /// <summary>
    /// Sound holds a SoundComponent and is writable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Sound(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            SoundComponent value = entity.Sound;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sound on a nil value");
        }
    }

    /// <summary>
    /// SingingComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SingingComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSingingComponent value = entity.SingingComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SingingComp on a nil value");
        }
    }

    /// <summary>
    /// MoveComp can be read and replaced. AppendMove is a separate entity method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MoveComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MMoveComponent value = entity.MoveComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveComp on a nil value");
        }
    }

    /// <summary>
    /// DeadComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DeadComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDeadComponent value = entity.DeadComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeadComp on a nil value");
        }
    }

    /// <summary>
    /// ChangeModelComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ChangeModelComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MChangeModelComponent value = entity.ChangeModelComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeModelComp on a nil value");
        }
    }

    /// <summary>
    /// VehicleComp is writable, unlike VehicleCtrlComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VehicleComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MVehicleComponent value = entity.VehicleComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleComp on a nil value");
        }
    }

    /// <summary>
    /// DanceComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DanceComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDanceComponent value = entity.DanceComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DanceComp on a nil value");
        }
    }

    /// <summary>
    /// VehicleCtrlComp is an MVehicleControl and has no setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VehicleCtrlComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MVehicleControl value = entity.VehicleCtrlComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleCtrlComp on a nil value");
        }
    }

    /// <summary>
    /// BattleVehicleComp is writable through set_BattleVehicleComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BattleVehicleComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBattleVehicleComponent value = entity.BattleVehicleComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleVehicleComp on a nil value");
        }
    }

    /// <summary>
    /// TransfigureComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TransfigureComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MTransfigureComponent value = entity.TransfigureComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransfigureComp on a nil value");
        }
    }

    /// <summary>
    /// SpecialComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SpecialComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSpecialComponent value = entity.SpecialComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpecialComp on a nil value");
        }
    }

    /// <summary>
    /// DoubleActionComp holds an MDoubleActionClipComponent and is writable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DoubleActionComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDoubleActionClipComponent value = entity.DoubleActionComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DoubleActionComp on a nil value");
        }
    }

    /// <summary>
    /// ClimbComp can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ClimbComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MClimbComponent value = entity.ClimbComp;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClimbComp on a nil value");
        }
    }

    /// <summary>
    /// SelfyComponent can be read and replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SelfyComponent(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSelfyComponent value = entity.SelfyComponent;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfyComponent on a nil value");
        }
    }

    /// <summary>
    /// Target holds another MEntity, pushed with PushObject, and set_Target can assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Target(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MEntity value = entity.Target;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
        }
    }

    /// <summary>
    /// ServerPos is a Vector3, so Lua receives a copy. It can be written back through
    /// set_ServerPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ServerPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.ServerPos;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerPos on a nil value");
        }
    }

    /// <summary>
    /// BoundageMaxY is a read-only float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BoundageMaxY(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.BoundageMaxY;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BoundageMaxY on a nil value");
        }
    }

    /// <summary>
    /// VehicleBoundageMaxY is a read-only float with its own getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VehicleBoundageMaxY(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.VehicleBoundageMaxY;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleBoundageMaxY on a nil value");
        }
    }

    /// <summary>
    /// IsVisible can be read and written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsVisible(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = entity.IsVisible;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
        }
    }

    /// <summary>
    /// Position is pushed as a converted Vector3 copy. Moving a Lua copy does not move the entity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Position(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.Position;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
        }
    }

    /// <summary>
    /// Quaternion is a struct as well, so Rotation reaches Lua as a copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Rotation(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Quaternion value = entity.Rotation;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
        }
    }

    /// <summary>
    /// RunSpeed is a float pushed as a Lua number and is writable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RunSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = entity.RunSpeed;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
        }
    }

    /// <summary>
    /// Scale is a Vector3, separate from MObjScale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Scale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.Scale;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
        }
    }

    /// <summary>
    /// MObjScale is a Vector3 copy with its own setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MObjScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = entity.MObjScale;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MObjScale on a nil value");
        }
    }

    /// <summary>
    /// EagleUID is pushed as a uint64 for the same 2^53 reason as MirrorOwnerUID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_EagleUID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ulong value = entity.EagleUID;
            LuaDLL.tolua_pushuint64(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleUID on a nil value");
        }
    }

    /// <summary>
    /// Every set_ callback below mirrors the getter shape: slot 1 is the receiver and slot 2 the
    /// new value, nothing is pushed and 0 is returned. A nil receiver throws by the time of the
    /// assignment and lands in the catch with the same nil-index message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sysnOldPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            // ToVector3 turns the Lua Vector3 in slot 2 into a Unity struct before it is stored.
            Vector3 value = ToLua.ToVector3(L, 2);
            entity.sysnOldPos = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sysnOldPos on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 goes through luaL_checkboolean, as in e.IsHouyao = true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsHouyao(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsHouyao = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHouyao on a nil value");
        }
    }

    /// <summary>
    /// Takes a boolean in slot 2, checked the same way as for IsHouyao.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BattleIdle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.BattleIdle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleIdle on a nil value");
        }
    }

    /// <summary>
    /// Radius is narrowed from a Lua double to float before it is stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Radius(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.Radius = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
        }
    }

    /// <summary>
    /// Height is narrowed to float. This writes the property only and does not involve GetHeight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Height(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.Height = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
        }
    }

    /// <summary>
    /// IsMonsterCount takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsMonsterCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsMonsterCount = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMonsterCount on a nil value");
        }
    }

    /// <summary>
    /// IsRideHideVehicle takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsRideHideVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsRideHideVehicle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRideHideVehicle on a nil value");
        }
    }

    /// <summary>
    /// IsFishing takes a checked boolean from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsFishing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsFishing = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFishing on a nil value");
        }
    }

    /// <summary>
    /// IsSpecialFalling takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsSpecialFalling(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsSpecialFalling = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSpecialFalling on a nil value");
        }
    }

    /// <summary>
    /// IsFake takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsFake(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsFake = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFake on a nil value");
        }
    }

    /// <summary>
    /// CheckObject&lt;MPubVehicle&gt; requires slot 2 to hold an MPubVehicle before the assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_PubVehicle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MPubVehicle value = ToLua.CheckObject<MPubVehicle>(L, 2);
            entity.PubVehicle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PubVehicle on a nil value");
        }
    }

    /// <summary>
    /// InBattle takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_InBattle(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.InBattle = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InBattle on a nil value");
        }
    }

    /// <summary>
    /// InSelfy takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_InSelfy(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.InSelfy = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InSelfy on a nil value");
        }
    }

    /// <summary>
    /// InShoot takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_InShoot(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.InShoot = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InShoot on a nil value");
        }
    }

    /// <summary>
    /// IsMovable takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsMovable(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsMovable = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMovable on a nil value");
        }
    }

    /// <summary>
    /// IsTransfigureSaveFashion takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsTransfigureSaveFashion(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsTransfigureSaveFashion = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTransfigureSaveFashion on a nil value");
        }
    }

    /// <summary>
    /// The Lua number is truncated toward zero, so e.TeleportFx = 12.7 stores 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_TeleportFx(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            entity.TeleportFx = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeleportFx on a nil value");
        }
    }

    /// <summary>
    /// IsMixToDefaultAction takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsMixToDefaultAction(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsMixToDefaultAction = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMixToDefaultAction on a nil value");
        }
    }

    /// <summary>
    /// AtorSpeed is narrowed to float, and no range is enforced here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AtorSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.AtorSpeed = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtorSpeed on a nil value");
        }
    }

    /// <summary>
    /// The non-generic CheckObject with typeof(MStateMachine) accepts the value that get_Machine
    /// pushes with PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Machine(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MStateMachine value = (MStateMachine)ToLua.CheckObject(L, 2, typeof(MStateMachine));
            entity.Machine = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Machine on a nil value");
        }
    }

    /// <summary>
    /// CheckObject&lt;MAttrComponent&gt; rejects a value of another type in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AttrComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MAttrComponent value = ToLua.CheckObject<MAttrComponent>(L, 2);
            entity.AttrComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MBeHitComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BeHitComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBeHitComponent value = ToLua.CheckObject<MBeHitComponent>(L, 2);
            entity.BeHitComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeHitComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MSkillComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Skill(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSkillComponent value = ToLua.CheckObject<MSkillComponent>(L, 2);
            entity.Skill = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Skill on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MBuffComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Buff(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBuffComponent value = ToLua.CheckObject<MBuffComponent>(L, 2);
            entity.Buff = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Buff on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MCarryItemComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CarryItemComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MCarryItemComponent value = ToLua.CheckObject<MCarryItemComponent>(L, 2);
            entity.CarryItemComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CarryItemComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must be a ModelRenderMaterialType value, such as one read from the getter. A bare
    /// number fails CheckObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_VehicleMaterialType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ModelRenderMaterialType value = (ModelRenderMaterialType)ToLua.CheckObject(L, 2, typeof(ModelRenderMaterialType));
            entity.VehicleMaterialType = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleMaterialType on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold a SoundComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Sound(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            SoundComponent value = ToLua.CheckObject<SoundComponent>(L, 2);
            entity.Sound = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sound on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MSingingComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SingingComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSingingComponent value = ToLua.CheckObject<MSingingComponent>(L, 2);
            entity.SingingComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SingingComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MMoveComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MoveComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MMoveComponent value = ToLua.CheckObject<MMoveComponent>(L, 2);
            entity.MoveComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MDeadComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_DeadComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDeadComponent value = ToLua.CheckObject<MDeadComponent>(L, 2);
            entity.DeadComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeadComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MChangeModelComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ChangeModelComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MChangeModelComponent value = ToLua.CheckObject<MChangeModelComponent>(L, 2);
            entity.ChangeModelComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeModelComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MVehicleComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_VehicleComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MVehicleComponent value = ToLua.CheckObject<MVehicleComponent>(L, 2);
            entity.VehicleComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MDanceComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_DanceComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDanceComponent value = ToLua.CheckObject<MDanceComponent>(L, 2);
            entity.DanceComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DanceComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MBattleVehicleComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BattleVehicleComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MBattleVehicleComponent value = ToLua.CheckObject<MBattleVehicleComponent>(L, 2);
            entity.BattleVehicleComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleVehicleComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MTransfigureComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_TransfigureComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MTransfigureComponent value = ToLua.CheckObject<MTransfigureComponent>(L, 2);
            entity.TransfigureComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TransfigureComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MSpecialComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SpecialComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSpecialComponent value = ToLua.CheckObject<MSpecialComponent>(L, 2);
            entity.SpecialComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpecialComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MDoubleActionClipComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_DoubleActionComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MDoubleActionClipComponent value = ToLua.CheckObject<MDoubleActionClipComponent>(L, 2);
            entity.DoubleActionComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DoubleActionComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MClimbComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ClimbComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MClimbComponent value = ToLua.CheckObject<MClimbComponent>(L, 2);
            entity.ClimbComp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClimbComp on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold an MSelfyComponent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SelfyComponent(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MSelfyComponent value = ToLua.CheckObject<MSelfyComponent>(L, 2);
            entity.SelfyComponent = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfyComponent on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 goes through CheckObject&lt;MEntity&gt;, so the new target is checked against the
    /// entity type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Target(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            MEntity value = ToLua.CheckObject<MEntity>(L, 2);
            entity.Target = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
        }
    }

    /// <summary>
    /// Assigning ServerPos stores the converted struct. A Lua value changed later has no effect
    /// until it is assigned again.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ServerPos(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = ToLua.ToVector3(L, 2);
            entity.ServerPos = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerPos on a nil value");
        }
    }

    /// <summary>
    /// IsVisible takes a checked boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsVisible(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            entity.IsVisible = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
        }
    }

    /// <summary>
    /// Assigning Position goes through the property setter, with no PositionSyncReason. Use the
    /// SetPosition function when a reason is needed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Position(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = ToLua.ToVector3(L, 2);
            entity.Position = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
        }
    }

    /// <summary>
    /// ToQuaternion turns the Lua Quaternion in slot 2 into a Unity struct before it is stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Rotation(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Quaternion value = ToLua.ToQuaternion(L, 2);
            entity.Rotation = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
        }
    }

    /// <summary>
    /// RunSpeed is narrowed to float before it is stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RunSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            entity.RunSpeed = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
        }
    }

    /// <summary>
    /// Scale takes a Vector3 from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Scale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = ToLua.ToVector3(L, 2);
            entity.Scale = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
        }
    }

    /// <summary>
    /// MObjScale takes a Vector3 from slot 2, separately from Scale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MObjScale(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            Vector3 value = ToLua.ToVector3(L, 2);
            entity.MObjScale = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MObjScale on a nil value");
        }
    }

    /// <summary>
    /// tolua_checkuint64 reads slot 2 as a 64-bit unsigned value, so a UID read from get_EagleUID
    /// can be assigned back without losing bits.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_EagleUID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MEntity entity = (MEntity)o;
            ulong value = LuaDLL.tolua_checkuint64(L, 2);
            entity.EagleUID = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EagleUID on a nil value");
        }
    }

    /// <summary>
    /// A delegate factory. Slot 1 must be a Lua function. With one argument the delegate calls that
    /// function alone. With more, slot 2 must be a Lua table, which DelegateTraits.Create keeps as
    /// self so the function is invoked in method form. The delegate is pushed, and the callback
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ZalnoRel_MEntity_AttackCollisionHandler(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The function check comes before the count test, so a call with no arguments fails
            // here.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);
            // Any count other than 1 takes the self branch, so a third argument is never read. A
            // nil self fails CheckLuaTable.
            if (count == 1)
            {
                Delegate handler = DelegateTraits<MEntity.AttackCollisionHandler>.Create(func);
                ToLua.Push(L, handler);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate handler = DelegateTraits<MEntity.AttackCollisionHandler>.Create(func, self);
                ToLua.Push(L, handler);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
