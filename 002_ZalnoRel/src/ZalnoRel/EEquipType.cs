namespace ZalnoRel
{
    /// <summary>
    /// EquipTable.EquipId slot codes. 1 (main weapon), 2 (off-hand) and 15 (fashion) are compared as
    /// plain numbers by the callers, so these take 3 onwards.
    /// </summary>
    public enum EEquipType
    {
        EET_Mantle = 3,
        EET_Clothes,
        EET_Huban,
        EET_GuildBadge,
        EET_Vehicle,
        EET_VehicleChip,
    }
}
