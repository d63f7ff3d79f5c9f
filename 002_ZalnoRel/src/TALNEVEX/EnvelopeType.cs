/*
 * Protobuf enum of envelope kinds whose nonzero values are each a single bit.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnvelopeType
  {
    [pbr::OriginalName("EnvelopeTypeNone")] None = 0,
    [pbr::OriginalName("EnvelopeTypeSuperGift")] SuperGift = 1,
    [pbr::OriginalName("EnvelopeTypeFirstOne")] FirstOne = 2,
    /// <summary>
    /// Values skip 3 and 5 to 7; a bitwise OR such as SuperGift | FirstItem = 9 matches no member
    /// and prints as the number 9.
    /// </summary>
    [pbr::OriginalName("EnvelopeTypeBigEvenlope")] BigEvenlope = 4,
    [pbr::OriginalName("EnvelopeTypeFirstItem")] FirstItem = 8,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
