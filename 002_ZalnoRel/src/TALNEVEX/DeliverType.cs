#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum DeliverType
  {
    /// <summary>
    /// Zero is default(DeliverType), so an unassigned field reads as DeliverNone.
    /// </summary>
    [pbr::OriginalName("Deliver_None")] DeliverNone = 0,
    [pbr::OriginalName("Deliver_Wall")] DeliverWall = 1,
    [pbr::OriginalName("Deliver_Revive")] DeliverRevive = 2,
    [pbr::OriginalName("Deliver_Teleport")] DeliverTeleport = 3,
    [pbr::OriginalName("Deliver_Kapula")] DeliverKapula = 4,
    [pbr::OriginalName("Deliver_Mirror_Stay")] DeliverMirrorStay = 5,
    [pbr::OriginalName("Deliver_Team_Force")] DeliverTeamForce = 6,
    [pbr::OriginalName("Deliver_GuildScene")] DeliverGuildScene = 7,
    [pbr::OriginalName("Deliver_EasyPath")] DeliverEasyPath = 8,
    [pbr::OriginalName("Deliver_Butterfly")] DeliverButterfly = 9,
    [pbr::OriginalName("Deliver_ArenaPvp")] DeliverArenaPvp = 10,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
