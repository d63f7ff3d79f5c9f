/*
 * Declares protobuf enums that classify scene entities: a category numbered 0 to 18 with no gaps,
 * and a species numbered 0 to 4. Both put an invalid or none member at zero, so
 * default(EntityCategory) and default(EntitySpecies) name no real kind, and a zero means no kind
 * was given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EntityCategory
  {
    [pbr::OriginalName("Category_Invalid")] CategoryInvalid = 0,
    [pbr::OriginalName("Category_Role")] CategoryRole = 1,
    [pbr::OriginalName("Category_Enemy")] CategoryEnemy = 2,
    [pbr::OriginalName("Category_DummyRole")] CategoryDummyRole = 3,
    [pbr::OriginalName("Category_Bullet")] CategoryBullet = 4,
    /// <summary>
    /// The .proto spelling Category_NPC becomes CategoryNpc; JSON and reflection still use the
    /// upper-case attribute name.
    /// </summary>
    [pbr::OriginalName("Category_NPC")] CategoryNpc = 5,
    [pbr::OriginalName("Category_DummyMob")] CategoryDummyMob = 6,
    [pbr::OriginalName("Category_AirWall")] CategoryAirWall = 7,
    [pbr::OriginalName("Category_WallTrigger")] CategoryWallTrigger = 8,
    [pbr::OriginalName("Category_Vehicle")] CategoryVehicle = 9,
    [pbr::OriginalName("Category_MobMonster")] CategoryMobMonster = 10,
    [pbr::OriginalName("Category_Collection")] CategoryCollection = 11,
    [pbr::OriginalName("Category_Eagle")] CategoryEagle = 12,
    [pbr::OriginalName("Category_Trap")] CategoryTrap = 13,
    [pbr::OriginalName("Category_Item")] CategoryItem = 14,
    [pbr::OriginalName("Category_DropBuff")] CategoryDropBuff = 15,
    [pbr::OriginalName("Category_SceneTriggerObject")] CategorySceneTriggerObject = 16,
    [pbr::OriginalName("Category_MirrorRole")] CategoryMirrorRole = 17,
    /// <summary>
    /// An integer above 18 held in this enum matches no member, so a switch over these members
    /// needs a default branch for it.
    /// </summary>
    [pbr::OriginalName("Category_Mercenary")] CategoryMercenary = 18,
  }

  public enum EntitySpecies
  {
    [pbr::OriginalName("Species_None")] SpeciesNone = 0,
    [pbr::OriginalName("Species_Boss")] SpeciesBoss = 1,
    [pbr::OriginalName("Species_Opposer")] SpeciesOpposer = 2,
    [pbr::OriginalName("Species_Puppet")] SpeciesPuppet = 3,
    [pbr::OriginalName("Species_Elite")] SpeciesElite = 4,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
