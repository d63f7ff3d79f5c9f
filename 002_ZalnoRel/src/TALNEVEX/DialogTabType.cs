/*
 * Protobuf enum naming dialog tabs; the attributes keep the .proto names such as
 * DIALOG_TAB_TYPE_GENDER, while the C# members drop that prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum DialogTabType
  {
    [pbr::OriginalName("DIALOG_TAB_TYPE_NONE")] None = 0,
    [pbr::OriginalName("DIALOG_TAB_TYPE_GENDER")] Gender = 1,
    [pbr::OriginalName("DIALOG_TAB_TYPE_ACHIVEMENT")] Achivement = 2,
    [pbr::OriginalName("DIALOG_TAB_TYPE_FASHION")] Fashion = 3,
    [pbr::OriginalName("DIALOG_TAB_TYPE_ENTITY")] Entity = 4,
    /// <summary>
    /// Numbering jumps from 4 to 10, so an integer from 5 to 9 held in this enum matches no member
    /// and prints as a bare number.
    /// </summary>
    [pbr::OriginalName("DIALOG_TAB_TYPE_LEVEL")] Level = 10,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
