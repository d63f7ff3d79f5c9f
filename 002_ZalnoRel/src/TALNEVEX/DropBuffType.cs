/*
 * Two-member protobuf enum whose zero value is the person variant, so an unassigned field reads as
 * EnumDropbuffPerson rather than a neutral none value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum DropBuffType
  {
    [pbr::OriginalName("ENUM_DROPBUFF_PERSON")] EnumDropbuffPerson = 0,
    [pbr::OriginalName("ENUM_DROPBUFF_TEAM")] EnumDropbuffTeam = 1,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
