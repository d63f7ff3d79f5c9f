namespace ZalnoRel
{
    /// <summary>
    /// Skill kinds compared with SkillTable.SkillType and MSkill.SkillType; general skills are 0, the
    /// same as the art skill (MArtSkill).
    /// </summary>
    public enum SkillType
    {
        eSkill_General,
        eSkill_Movement,
    }
}
