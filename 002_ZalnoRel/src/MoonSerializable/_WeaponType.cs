namespace MoonSerializable
{
    /// <summary>Weapon kinds as EquipTable's WeaponId gives them; the two-handed kinds carry an off-hand model.</summary>
    public enum _WeaponType
    {
        None = 0,
        DualHand,
        DualKnife,
    }
}
