/*
 * Picks who receives a timed TV-style broadcast, as a protobuf enum. Its six values line up number
 * for number with ServerSendTargetType, so an integer cast between the two keeps the same-named
 * member, e.g. Team is 1 in both.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>定时器发送的目标</summary>
  public enum TVShowSendTargetType {
    /// <summary>
    /// 发送给某个玩家
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeOneRole")] OneRole = 0,
    /// <summary>
    /// 发送给队伍某个玩家
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeTeam")] Team = 1,
    /// <summary>
    /// 发送给某个区域的玩家
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeRolesInView")] RolesInView = 2,
    /// <summary>
    /// 发送给在线玩家
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeAllRoleInScene")] AllRoleInScene = 3,
    /// <summary>
    /// This is 4, the same number as ServerSendTargetType.DynamicFriend.
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeDynamicFriend")] DynamicFriend = 4,
    /// <summary>
    /// This is 5, matching ServerSendTargetType.DynamicEnemy.
    /// </summary>
    [pbr::OriginalName("TVShowSendTargetTypeDynamicEnemy")] DynamicEnemy = 5,
  }

}

#endregion Designer generated code
