/*
 * Declares two protobuf enums, one for server status and one for system kind, each member paired
 * with its .proto name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnumServerState
  {
    /// <summary>
    /// Zero is ServerStateMaintain, so an unassigned status reads as maintenance rather than as a
    /// neutral value.
    /// </summary>
    [pbr::OriginalName("ServerState_Maintain")] ServerStateMaintain = 0,
    [pbr::OriginalName("ServerState_Smooth")] ServerStateSmooth = 1,
    [pbr::OriginalName("ServerState_Hot")] ServerStateHot = 2,
    [pbr::OriginalName("ServerState_Full")] ServerStateFull = 3,
    [pbr::OriginalName("ServerState_Recommend")] ServerStateRecommend = 4,
    [pbr::OriginalName("ServerState_Auto")] ServerStateAuto = 5,
  }

  public enum EnumSystemType
  {
    /// <summary>
    /// SystemNone at zero is the default system kind.
    /// </summary>
    [pbr::OriginalName("System_None")] SystemNone = 0,
    [pbr::OriginalName("System_Mail")] SystemMail = 1,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
