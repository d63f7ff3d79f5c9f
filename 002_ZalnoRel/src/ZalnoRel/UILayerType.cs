using ZalnoRel;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// UI层级类型
    /// </summary>
    public enum UILayerType : byte
    {
        /// <summary>
        /// 头顶血条
        /// </summary>
        Hud = 0,
        /// <summary>
        /// PC/移动端震动、隐藏逻辑显示UI层级 2D UI空间（默认正常）
        /// </summary>
        Normal = 20,
        /// <summary>
        /// PC/移动端震动、隐藏逻辑显示UI层级 2D UI空间，功能窗口层
        /// </summary>
        Function = 40,
        /// <summary>
        /// PC/移动端震动、隐藏逻辑显示UI层级 2D UI空间，提示窗口层
        /// </summary>
        Tips = 60,
        /// <summary>
        /// 引导预警层建议只做模型显示使用
        /// </summary>
        Guiding = 80,
        /// <summary>
        /// 强引导在最顶层，正常情况不可被遮挡
        /// </summary>
        Top = 100
    }
}
