/*
 * Names the HUD word kinds by which DataAssembly finds a type's cells and
 * MJumpWordPriorityLevelDatas finds its pool tier.
 */
namespace MoonSerializable
{
    /// <summary>The kinds of words that jump over a unit's head.</summary>
    public enum HudWordType
    {
        /// <summary>
        /// Values run from 0 in declaration order (None 0, PlayerHurt 1), and serialized fields
        /// keep these numbers, so inserting a member shifts every later one.
        /// </summary>
        None,
        PlayerHurt,
        PlayerMiss,
        EnemyHurt,
        EnemyMiss,
        FriendCrithurt,
        Absorbhurt,
        HurtBlock,
        Hurtexemption,
        SonicBlow,
        Accumulate,
        Accumulate_Critical_Hurt,
        HpRecover,
        Hprecover,
        SpRecover,
        BaseExp,
        JobExp,
        Buff_Exposure,
        AttrAddition,
        AttrAddition25,
        AttrAddition50,
        AttrAddition75,
        AttrAddition100,
        AttrReduce,
        AttrReduce25,
        AttrReduce50,
        AttrReduce75,
        AttrReduce100,
        LINEAR,
    }
}
