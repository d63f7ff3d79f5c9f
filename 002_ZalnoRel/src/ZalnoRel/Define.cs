/*
 * Enums for auto-fight mode and range, auto-battle effects, game stage and scene type. The first
 * three start at 1, so their default value 0 names no member.
 */
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;
using Google.Protobuf;
using ZalnoRel.MScroll;
using MoonViewEffect;
using MoonSerializable.HUDMesh;

namespace ZalnoRel
{
    #region PoliceField

    public enum EAutoFightType
    {
        FullAuto = 1,
        SemiAuto = 2,
    }
    public enum EAutoFightRangeType
    {
        Custom = 1,
        HalfScreen = 2,
        FullScreen = 3,
        FullMap = 4,
    }
    public enum AutoBattleFxType
    {
        AutoBattleRangeFx = 1,
        AutoBattleFlashFx = 2,
    }

    #endregion PoliceField

    /// <summary>
    /// EMStage is byte-backed and has sixteen members, from Null at 0 to Match at 15.
    /// </summary>
    public enum EMStage : byte
    {
        Null,
        Login,
        SelectChar,
        Hall,
        Wild,
        Dungeon,
        ArenaPre,
        Arena,
        Cooking,
        FreshSelectchar,
        BattlePre,
        Battle,
        RingPre,
        Ring,
        MatchPre,
        Match,
    }

    enum ESceneType
    {
        SceneTypeNone,
        SceneTypeHall,
        SceneTypeWild,
        SceneTypeCopy,
        SceneTypeAreaPrepare,
        SceneTypeAreaPvp,
        SceneTypeCooking,
        SceneTypePvpCampWaiting,
        SceneTypePvpCamp,
        SceneTypeGuildScene,
    }
}
