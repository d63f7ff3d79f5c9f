namespace ZalnoRel
{
    /// <summary>
    /// Values of SkillTable's SkillTargetRangeType column: 0 needs a target, 1 is self-centred,
    /// 3 faces the caster's own forward (see MSkill).
    /// </summary>
    public enum SkillTargetRangeType
    {
        eSkillTargetRange_Target = 0,
        eSkillTargetRange_Mouse = 1,
        eSkillTargetRange_Point = 2,
        eSkillTargetRange_Fix_Forward = 3,
    }
}
