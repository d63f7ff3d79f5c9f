/*
 * Declares three protobuf enums for equipment: sixteen slot positions numbered 0 to 15, the
 * enchant kind, and emblem slot kinds; each member carries the .proto name used by protobuf
 * reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EquipPos
  {
    /// <summary>
    /// MainWeapon is zero and so default(EquipPos); an unassigned position names the main weapon
    /// slot, since the enum has no none member.
    /// </summary>
    [pbr::OriginalName("MAIN_WEAPON")] MainWeapon = 0,
    [pbr::OriginalName("SECONDARY_WEAPON")] SecondaryWeapon = 1,
    [pbr::OriginalName("HEAD_GEAR")] HeadGear = 2,
    [pbr::OriginalName("FACE_GEAR")] FaceGear = 3,
    [pbr::OriginalName("MOUTH_GEAR")] MouthGear = 4,
    [pbr::OriginalName("CLOAK")] Cloak = 5,
    [pbr::OriginalName("ARMOR")] Armor = 6,
    [pbr::OriginalName("BOOTS")] Boots = 7,
    [pbr::OriginalName("ORNAMENT1")] Ornament1 = 8,
    [pbr::OriginalName("ORNAMENT2")] Ornament2 = 9,
    [pbr::OriginalName("BACK_GEAR")] BackGear = 10,
    [pbr::OriginalName("HORSE")] Horse = 11,
    [pbr::OriginalName("TROLLEY")] Trolley = 12,
    [pbr::OriginalName("BATTLE_HORSE")] BattleHorse = 13,
    [pbr::OriginalName("BATTLE_BIRD")] BattleBird = 14,
    [pbr::OriginalName("FASHION")] Fashion = 15,
  }

  public enum EnchantType
  {
    /// <summary>
    /// EnchantCommonType is the zero default.
    /// </summary>
    [pbr::OriginalName("EnchantCommonType")] EnchantCommonType = 0,
    [pbr::OriginalName("EnchantBlessType")] EnchantBlessType = 1,
  }

  /// <summary>
  /// 徽章槽类型
  /// </summary>
  public enum EmblemSlotType
  {
    /// <summary>
    /// None at zero is the default, so an unset slot type differs from the three real kinds.
    /// </summary>
    [pbr::OriginalName("EmblemSlotType_None")] None = 0,
    [pbr::OriginalName("EmblemSlotType_Attri")] Attri = 1,
    [pbr::OriginalName("EmblemSlotType_Skill")] Skill = 2,
    [pbr::OriginalName("EmblemSlotType_ExtraSkill")] ExtraSkill = 3,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
