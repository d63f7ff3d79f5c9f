namespace ZalnoRel
{
    /// <summary>
    /// Values of SkillTable's TargetType column (same numbers as ROGameLibs.SkillChooseTargetType);
    /// int constants because callers switch on the raw column.
    /// </summary>
    public static class SkillTargetType
    {
        public const int Self = 1;
        public const int DISTANCE_NEAREST = 2;
        public const int TeamMate = 3;
        public const int THREAT_HIGHEST = 4;
        public const int TeamMateDeadAll = 5;

        public const int eSkillTarget_Self = Self;
        public const int eSkillTarget_Enemy = THREAT_HIGHEST;
        public const int eSkillTarget_Dead = TeamMateDeadAll;
    }
}
