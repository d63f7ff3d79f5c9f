/*
 * Protobuf enum of six grid-cell states numbered 0 to 5, the .proto names keeping a lowercase k
 * that becomes K in C#.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnmBingoGridState
  {
    /// <summary>
    /// As default(EnmBingoGridState), KBingoGridStateNone is what a cell state holds before any
    /// value is assigned.
    /// </summary>
    [pbr::OriginalName("kBingoGridStateNone")] KBingoGridStateNone = 0,
    [pbr::OriginalName("kBingoGridStateCanGuess")] KBingoGridStateCanGuess = 1,
    [pbr::OriginalName("kBingoGridStateCantGuess")] KBingoGridStateCantGuess = 2,
    [pbr::OriginalName("kBingoGridStateGray")] KBingoGridStateGray = 3,
    [pbr::OriginalName("kBingoGridStateOwn")] KBingoGridStateOwn = 4,
    [pbr::OriginalName("kBingoGridStateCost")] KBingoGridStateCost = 5,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
