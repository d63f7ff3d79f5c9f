/*
 * Plain data holder for a life skill's type, level and experience.
 */
using TALNEVEX;

namespace ZalnoRel
{
    public class LifeSKillInfo
    {
        public LifeSkillType lifeSkillType;
        public int level;
        public int exp;
    }
}
