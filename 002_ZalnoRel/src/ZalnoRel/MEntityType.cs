/*
 * Enums for entity type, collect type and camp.
 */
using UnityEngine;
using DG.Tweening;
using MoonCommonLib;

namespace ZalnoRel
{
    public enum MEntityType
    {
        kType_Monster,
        kType_Role,
        kType_Npc,
        kType_Mercenary,
        /// <summary>
        /// kType_Count is 4, the number of entity types before it.
        /// </summary>
        kType_Count
    };

    public enum CollectType
    {
        Normal,
        /// <summary>
        /// TrappedDevil is set explicitly to 5060, while Normal stays at 0.
        /// </summary>
        TrappedDevil = 5060,
    };

    public enum MCampType
    {
        kCamp_Enemy,
        kCamp_Friend,
        kCamp_Team,
        kCamp_All
    };

}
