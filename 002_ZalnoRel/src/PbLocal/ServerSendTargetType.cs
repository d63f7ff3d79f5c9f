#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 服务器发送协议节点，可以发送给什么样的玩家
  /// </summary>
  public enum ServerSendTargetType {
    /// <summary>
    /// 仅发送给某个玩家
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeOneRole")] OneRole = 0,
    /// <summary>
    /// 发送给某个队伍
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeTeam")] Team = 1,
    /// <summary>
    /// 发送给附近扇形范围内的玩家,距离下层玩家，方向上层玩家的transforms.forward
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeRolesInView")] RolesInView = 2,
    /// <summary>
    /// 发送给场景内的所有玩家
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeAllRoleInScene")] AllRoleInScene = 3,
    /// <summary>
    /// 动态逻辑节点
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeDynamicFriend")] DynamicFriend = 4,
    /// <summary>
    /// DynamicEnemy (5) is the partner of DynamicFriend (4). OneRole at 0, not either of these, is
    /// what an unset target field reads as.
    /// </summary>
    [pbr::OriginalName("ServerSendTargetTypeDynamicEnemy")] DynamicEnemy = 5,
  }

}

#endregion Designer generated code
