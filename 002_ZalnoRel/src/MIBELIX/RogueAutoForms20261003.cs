using ZalnoRel;

namespace MIBELIX
{
    /// <summary>Hook on the automatic-battle skill slots; the player's own slots are used, never null.</summary>
    public static class RogueAutoForms20261003
    {
        private static readonly MSkillInfo[] empty = new MSkillInfo[0];

        public static MSkillInfo[] ResolveSlots(MSkillInfo[] slots)
        {
            return slots ?? empty;
        }
    }
}
