/*
 * Skill info source, with Normal at 0 as the default and Buff at 1.
 */
namespace ZalnoRel
{
    public enum SkillInfoSource
    {
        Normal,
        Buff
    }
}
