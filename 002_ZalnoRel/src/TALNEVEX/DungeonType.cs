namespace TALNEVEX
{
    /// <summary>
    /// DungeonsTable.DungeonsType kinds that ROGameLibs.DungeonsType does not list; they take the
    /// numbers after its last kind (ZalnoRel.EDungeonsType goes on from here).
    /// </summary>
    public enum DungeonType
    {
        DUNGEON_BOUNTYHUNTER = (int)ROGameLibs.DungeonsType.kDungeonsCount,
    }
}
