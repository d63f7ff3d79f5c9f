/*
 * Identifies a combat unit attribute by element and by stage, as a protobuf enum. There are four
 * stages, each a block of eleven elements in the same order from None to ForceNone, offset by 100.
 * The base block is 0–10, calculated 100–110, current 200–210 and maximum 300–310. For values
 * below 10000 the stage is therefore value / 100 and the element is value % 100; Fire, for
 * example, is 3, 103, 203 and 303. Energy at 10000 falls outside that scheme.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 战斗单位属性类型
  /// </summary>
  public enum UnitAttrType {
    /// <summary>
    /// 基础属性——基础属性由碳基组靠属性点加出来的，其他组的基础属性由基础属性转化来的
    /// 无属性
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_None")] KUnitAttrTypeNone = 0,
    /// <summary>
    /// This is element index 1. The same index reappears as 101, 201 and 301 in the later blocks,
    /// which holds only while every block keeps this exact order.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Wind")] KUnitAttrTypeWind = 1,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Soil")] KUnitAttrTypeSoil = 2,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Fire")] KUnitAttrTypeFire = 3,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Water")] KUnitAttrTypeWater = 4,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Bane")] KUnitAttrTypeBane = 5,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Holy")] KUnitAttrTypeHoly = 6,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Dark")] KUnitAttrTypeDark = 7,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Think")] KUnitAttrTypeThink = 8,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Ghost")] KUnitAttrTypeGhost = 9,
    /// <summary>
    /// ForceNone closes the base block at 10, leaving 11 to 99 unused. A new element added here
    /// must be added at the same position in all three other blocks to keep the % 100 relation.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_ForceNone")] KUnitAttrTypeForceNone = 10,
    /// <summary>
    /// 计算属性——碳基类玩家时会转化为基础属性，其他情况下相当于基础属性
    /// 无属性
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_None_2")] KUnitAttrTypeNone2 = 100,
    /// <summary>
    /// Wind in the calculated block: 101 / 100 = 1 gives the stage and 101 % 100 = 1 gives the
    /// element, the same element as Wind at 1.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Wind_2")] KUnitAttrTypeWind2 = 101,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Soil_2")] KUnitAttrTypeSoil2 = 102,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Fire_2")] KUnitAttrTypeFire2 = 103,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Water_2")] KUnitAttrTypeWater2 = 104,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Bane_2")] KUnitAttrTypeBane2 = 105,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Holy_2")] KUnitAttrTypeHoly2 = 106,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Dark_2")] KUnitAttrTypeDark2 = 107,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Think_2")] KUnitAttrTypeThink2 = 108,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Ghost_2")] KUnitAttrTypeGhost2 = 109,
    /// <summary>
    /// This is 110, the last value of the calculated block, mirroring ForceNone at 10.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_ForceNone_2")] KUnitAttrTypeForceNone2 = 110,
    /// <summary>
    /// 当前属性——在场战斗单位的当前属性
    /// 无属性
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_None_3")] KUnitAttrTypeNone3 = 200,
    /// <summary>
    /// This is 201, the first element of the current-value block after None3, where the stage is
    /// 200 / 100 = 2.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Wind_3")] KUnitAttrTypeWind3 = 201,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Soil_3")] KUnitAttrTypeSoil3 = 202,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Fire_3")] KUnitAttrTypeFire3 = 203,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Water_3")] KUnitAttrTypeWater3 = 204,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Bane_3")] KUnitAttrTypeBane3 = 205,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Holy_3")] KUnitAttrTypeHoly3 = 206,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Dark_3")] KUnitAttrTypeDark3 = 207,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Think_3")] KUnitAttrTypeThink3 = 208,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Ghost_3")] KUnitAttrTypeGhost3 = 209,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_ForceNone_3")] KUnitAttrTypeForceNone3 = 210,
    /// <summary>
    /// 最大值属性——在场战斗单位的属性最大值
    /// 无属性
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_None_4")] KUnitAttrTypeNone4 = 300,
    /// <summary>
    /// In the maximum-value block the stage is 3, so Wind4 is 300 + 1 = 301.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Wind_4")] KUnitAttrTypeWind4 = 301,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Soil_4")] KUnitAttrTypeSoil4 = 302,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Fire_4")] KUnitAttrTypeFire4 = 303,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Water_4")] KUnitAttrTypeWater4 = 304,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Bane_4")] KUnitAttrTypeBane4 = 305,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Holy_4")] KUnitAttrTypeHoly4 = 306,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Dark_4")] KUnitAttrTypeDark4 = 307,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Think_4")] KUnitAttrTypeThink4 = 308,
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Ghost_4")] KUnitAttrTypeGhost4 = 309,
    /// <summary>
    /// At 310, this is the highest value inside the four element blocks.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_ForceNone_4")] KUnitAttrTypeForceNone4 = 310,
    /// <summary>
    /// Energy at 10000 stands apart from the blocks. 10000 / 100 is 100 and 10000 % 100 is 0, so
    /// arithmetic that splits a value into stage and element would read it as stage 100, element
    /// None. Test for this member before splitting.
    /// </summary>
    [pbr::OriginalName("UnitAttrType_kUnitAttrType_Energy")] KUnitAttrTypeEnergy = 10000,
  }

}

#endregion Designer generated code
