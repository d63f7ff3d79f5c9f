namespace MoonSerializable
{
    /// <summary>
    /// How another unit stands to the player, for HUD words: a nearer relation has a larger value
    /// (the HUD shows words from a relation up), and the values are bits so that an event can name several.
    /// </summary>
    public enum EPlayerRelation
    {
        None = 0,
        Other = 1,
        Other_Friend = 2,
        Enemy = 4,
        Team_Friend = 8,
        Team = 16,
        Self = 32,
        EPR_None = None,
        EPlayerRelation_None = None,
        VeryFar = None,
        EPR_Friend = Other_Friend,
        EPR_Enemy = Enemy,
        enemy = Enemy,
        EPR_Team = Team,
        EPR_Self = Self,
    }
}
