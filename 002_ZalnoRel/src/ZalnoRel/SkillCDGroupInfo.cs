/*
 * Cooldown record for one skill group type: configured CD and CurrentCD.
 */
using PbLocal;
using TALNEVEX;
using ROGameLibs;

namespace ZalnoRel
{
    public class SkillCDGroupInfo
    {
        public int SkillGroupType;
        public float CD = 0;
        public float CurrentCD = 0;
    }
}
