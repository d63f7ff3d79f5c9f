/*
 * Integer codes for collection kinds; None is zero.
 */
namespace ZalnoRel
{
    public class MCollectionType
    {
        public const int None = 0;
        public const int LifeSkillGarden = 6010;
        public const int LifeSkillMining = 6020;
    }
}
