namespace MoonSerializable
{
    /// <summary>How another unit stands to the player, for HUD words.</summary>
    public enum EPlayerRelation
    {
        Self,
        Team,
        Team_Friend,
        Other_Friend,
        Other,
        Enemy,
    }
}
