/*
 * Declares protobuf enums for backstage detail kinds and daily activity kinds; C# members drop the
 * shared prefix that each .proto name keeps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnmBackstageDetailType
  {
    [pbr::OriginalName("EnmBackstageDetailTypeNone")] None = 0,
    /// <summary>
    /// No member has value 1; an integer 1 held in this enum matches no name and prints as a
    /// number.
    /// </summary>
    [pbr::OriginalName("EnmBackstageDetailTypeTreasureHunt")] TreasureHunt = 2,
    [pbr::OriginalName("EnmBackstageDetailTypeSpecialSupply")] SpecialSupply = 3,
    [pbr::OriginalName("EnmBackstageDetailTypeBingo")] Bingo = 4,
  }

  public enum EnmDailyActivityType
  {
    /// <summary>
    /// None is the zero default for an unassigned activity type.
    /// </summary>
    [pbr::OriginalName("EnmDailyActivityTypeNone")] None = 0,
    [pbr::OriginalName("EnmDailyActivityTypeLeyuan")] Leyuan = 1,
    [pbr::OriginalName("EnmDailyActivityTypeTheme")] Theme = 2,
    [pbr::OriginalName("EnmDailyActivityTypeTower")] Tower = 3,
    /// <summary>
    /// The .proto spelling PVP becomes Pvp in C#; JSON output still uses the attribute's spelling.
    /// </summary>
    [pbr::OriginalName("EnmDailyActivityTypePVP")] Pvp = 4,
    [pbr::OriginalName("EnmDailyActivityTypeMVP")] Mvp = 5,
    [pbr::OriginalName("EnmDailyActivityTypeTrail")] Trail = 6,
    [pbr::OriginalName("EnmDailyActivityTypeBattlefield")] Battlefield = 7,
    [pbr::OriginalName("EnmDailyActivityTypeDigTreasure")] DigTreasure = 8,
    /// <summary>
    /// Numbering skips 9 between DigTreasure and Platform, so 9 matches no member.
    /// </summary>
    [pbr::OriginalName("EnmDailyActivityTypePlatform")] Platform = 10,
    [pbr::OriginalName("EnmDailyActivityTypeGuildMatch")] GuildMatch = 11,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
