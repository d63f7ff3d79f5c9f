using ZalnoRel;

namespace MIBELIX
{
    /// <summary>
    /// Hook on the skill the automatic battle and the waiting queue are about to cast; the skill
    /// found in the player's skill list is the one cast.
    /// </summary>
    public static class BookAttack20260922
    {
        public static MSkillCore Resolve(MSkillCore core)
        {
            return core;
        }
    }
}
