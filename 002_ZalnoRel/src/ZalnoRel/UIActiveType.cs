using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// UI窗口显示类型
    /// </summary>
    public enum UIActiveType : byte
    {
        /// <summary>
        /// 普通界面
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 独占界面(同级主界面互斥开启关闭)
        /// </summary>
        Exclusive = 1,
        /// <summary>
        /// 独立界面(同时显示)
        /// </summary>
        Standalone = 2
    }
}
