/*
 * Protobuf enum with a none value and three degrees whose integer values equal the number in their
 * names, One = 1 through Three = 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnmDungeonsDegree
  {
    /// <summary>
    /// Zero means no degree and is the default of an unassigned field.
    /// </summary>
    [pbr::OriginalName("kDungeonsDegreeNone")] KDungeonsDegreeNone = 0,
    [pbr::OriginalName("kDungeonsDegreeOne")] KDungeonsDegreeOne = 1,
    [pbr::OriginalName("kDungeonsDegreeTwo")] KDungeonsDegreeTwo = 2,
    [pbr::OriginalName("kDungeonsDegreeThree")] KDungeonsDegreeThree = 3,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
