using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// UI显示动画
    /// </summary>
    public enum UITweenType : byte
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 左往右
        /// </summary>
        Left = 1,
        /// <summary>
        /// 右往左
        /// </summary>
        Right = 2,
        /// <summary>
        /// 下往上
        /// </summary>
        Up = 3,
        /// <summary>
        /// 上往下
        /// </summary>
        Down = 4,
        /// <summary>
        /// 淡入淡出
        /// </summary>
        Alpha = 5,
        /// <summary>
        /// 左往右 + 淡入淡出
        /// </summary>
        LeftAlpha = 6,
        /// <summary>
        /// 右往左 + 淡入淡出
        /// </summary>
        RightAlpha = 7,
        /// <summary>
        /// 下往上 + 淡入淡出
        /// </summary>
        UpAlpha = 8,
        /// <summary>
        /// 上往下 + 淡入淡出
        /// </summary>
        DownAlpha = 9
    }
}
