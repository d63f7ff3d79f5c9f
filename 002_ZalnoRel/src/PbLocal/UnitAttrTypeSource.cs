/*
 * Tags where an attribute value came from (skill, buff, projectile, equipment or a base-attribute
 * change), as a protobuf enum numbered 0 to 8. None at 0 is what an unset source field reads back
 * as.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 属性类型源字段（注——新增属性类型源，请增加对应的属性逻辑记录以便查询其详细解释）
  /// </summary>
  public enum UnitAttrTypeSource {
    /// <summary>
    /// 无属性类型源
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_None")] None = 0,
    /// <summary>
    /// 技能
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_Skill")] Skill = 1,
    /// <summary>
    /// buff
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_Buff")] Buff = 2,
    /// <summary>
    /// 战斗场存储在投射物内的攻方单位属性
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_Arrow")] Arrow = 3,
    /// <summary>
    /// 装备
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_Equip")] Equip = 4,
    /// <summary>
    /// 属性变化产生基础属性在当前属性上的变化&lt;br&gt;
    /// 基础属性变化
    /// </summary>
    [pbr::OriginalName("UnitAttrTypeSource_AttrAtk")] AttrAtk = 5,
    /// <summary>
    /// Values 6 to 8 use their original names unchanged as C# names, without the
    /// UnitAttrTypeSource_ prefix that the earlier members' original names carry. JSON written by
    /// Google.Protobuf therefore shows these three exactly as spelled here.
    /// </summary>
    [pbr::OriginalName("UNIT_ATTR_TYPE_SOURCE_LANQIU")] UNIT_ATTR_TYPE_SOURCE_LANQIU = 6,
    [pbr::OriginalName("UNIT_ATTR_TYPE_SOURCE_XIAOYAO")] UNIT_ATTR_TYPE_SOURCE_XIAOYAO = 7,
    /// <summary>
    /// At 8 this is the highest source, so a new one takes 9 and stored values keep their meaning.
    /// </summary>
    [pbr::OriginalName("UNIT_ATTR_TYPE_SOURCE_CHANGE")] UNIT_ATTR_TYPE_SOURCE_CHANGE = 8,
  }

}

#endregion Designer generated code
