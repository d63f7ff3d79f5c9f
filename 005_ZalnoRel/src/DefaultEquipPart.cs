/// <summary>
/// The DefaultEquipTable parts that the NPC editor lets you change; values run 0..N-1.
/// </summary>
public enum DefaultEquipPart
{
    BarberStyle,
    EyeStyle,
    Body,
    Weapon,
    WeaponEx,
    Helmet,
    Adorment,
    Mouth,
    Back,
    Tail,
}
