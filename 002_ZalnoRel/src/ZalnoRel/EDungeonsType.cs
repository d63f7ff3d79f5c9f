namespace ZalnoRel
{
    /// <summary>
    /// DungeonsTable.DungeonsType kinds that ROGameLibs.DungeonsType does not list; they take the
    /// numbers after its last kind.
    /// </summary>
    public enum EDungeonsType
    {
        BlindMatch = (int)ROGameLibs.DungeonsType.kDungeonsCount + 1,
    }
}
