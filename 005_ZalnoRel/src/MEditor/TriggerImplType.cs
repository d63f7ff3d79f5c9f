using UnityEngine;
using MEditor;

namespace MEditor
{
    /// <summary>
    /// 触发器执行端
    /// </summary>
    public enum TriggerImplType
    {
        ClientOnly = 0,    // 客户端
        ServerCallClient = 1,   // 服务器Call客户端
        ServerOnly = 2,         // 服务器
        Both = 3,               // 客户端与服务器
        /// <summary>
        /// Count marks the end of the list and is not a place where triggers run; new kinds go
        /// before it.
        /// </summary>
        Count = 4,              // 分割点
    }
}
