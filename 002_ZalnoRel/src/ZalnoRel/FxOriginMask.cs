/*
 * A uint bit mask that records which effect parameters have been set. It has one bit per
 * parameter, from PlayTime (1) to AttachedModel (1 << 16 = 65536). None is the empty mask and
 * MaxValue is the full mask.
 */
using System;
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;
using Google.Protobuf;
using ZalnoRel.MScroll;
using MoonViewEffect;


namespace ZalnoRel
{
    #region HUD
    [Flags]
    public enum FxOriginMask : uint
    {
        None                = 0u,

        /// <summary>
        /// Bits combine by OR. For example, Position | Rotation is 16 + 32 = 48.
        /// </summary>
        PlayTime            = 1u << 0,
        WarningTime         = 1u << 1,
        Parent              = 1u << 2,
        ScaleFac            = 1u << 3,
        Position            = 1u << 4,
        Rotation            = 1u << 5,
        Speed               = 1u << 6,
        UserData            = 1u << 7,
        LoadedCallback      = 1u << 8,
        DestroyHandler      = 1u << 9,
        Follow              = 1u << 10,
        UiSortOrder         = 1u << 11,
        DesLayer            = 1u << 12,
        RawImage            = 1u << 13,
        CameraFxType        = 1u << 14,
        SetFxState          = 1u << 15,
        AttachedModel       = 1u << 16,//被特效模块绑定的Model

        /// <summary>
        /// ~0u sets all 32 bits (4294967295), so it includes every named flag and the unnamed upper
        /// bits as well.
        /// </summary>
        MaxValue            = ~0u,
    }
    #endregion
}
