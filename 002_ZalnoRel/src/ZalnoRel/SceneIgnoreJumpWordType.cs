/*
 * Scene ignore rules numbered 1 to 7 with no zero member, so a default-initialised value holds 0,
 * which matches no name.
 */
namespace ZalnoRel
{
    public enum SceneIgnoreJumpWordType {
        IgnoreTeam = 1, // 忽略队伍状态
        IgnoreSameFightGroupRole = 2, // 忽略同阵营玩家
        IgnoreOtherFightGroupNormalMonster = 3, // 忽略敌对阵营普通怪物
        IgnoreOtherFightGroupElite = 4, // 忽略敌对阵营精英怪物
        IgnoreOtherFightGroupMini = 5, // 忽略敌对阵营小怪物
        IgnoreOtherFightGroupMvp = 6, // 忽略敌对阵营MVP怪物
        IgnoreOtherFightGroupBoss = 7, // 忽略敌对阵营Boss怪物
    }
}
