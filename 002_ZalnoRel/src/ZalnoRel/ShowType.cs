using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Values are set by hand: Head = 0 and Normal = 1.
    /// </summary>
    public enum ShowType
    {
        /// <summary>
        /// 头顶界面
        /// </summary>
        Head = 0,
        /// <summary>
        /// 默认写2D3平面(相机3D)
        /// </summary>
        Normal = 1,
    }
}
