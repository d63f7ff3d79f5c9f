/*
 * A name colour enum and a struct that pairs a name colour with an ESpriteName sprite colour.
 */
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 名字颜色Enum
    /// </summary>
    public enum ENameColorEnum : byte
    {
        white,
        yellow,
        green,
        blue,
        red,
        ownerYellow,
        beautyPink,
    }

    /// <summary>
    /// 基础颜色组合结构体
    /// </summary>
    public struct BaseHUDColorInfo
    {
        /// <summary>
        /// A default BaseHUDColorInfo has nameColor set to white, the 0 value of the enum.
        /// </summary>
        public ENameColorEnum nameColor;
        public ESpriteName spriteColor;
    }
}
