using System;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Values are implicit and run from zero, so inserting a state anywhere but just before
    /// CameraStateCount renumbers every later state.
    /// </summary>
    public enum MCameraState
    {
        Null = 0,
        Normal,
        Photo,//摄影师相机
        SelfPhoto,//主角拍照相机
        VR360Photo,//VR相机
        ARPhoto,//AR相机
        CountDownPhoto,//倒计时拍照相机
        Npc,// npc 对话相机
        Trigger,//电影模式 相机
        Fixed,//固定模式相机
        OffSet,//固定偏移 相机
        FixedAngle,//固定角度相机
        Adaptive,//自适应镜头相机
        Refine,//精修相机
        ThemeDungeon,//主题本
        SelectChar,//国服创角环绕相机
        RoamScene,//漫游相机
        FixedApproach,//固定自动接近镜头相机
        Theater,//摄影棚
        /// <summary>
        /// Keep this last; its value equals the number of real states and can size per-state
        /// tables.
        /// </summary>
        CameraStateCount
    }

    /// <summary>
    /// Each member is a single bit, so several can be combined in one value and tested with bitwise
    /// AND.
    /// </summary>
    [Flags]
    public enum CameraShowType
    {
        /// <summary>
        /// Bit 0 is never used; PlayerSelf starts at 1 &lt;&lt; 1, so the lowest member value is 2.
        /// </summary>
        PlayerSelf          = 1 << 1,
        TeamMember          = 1 << 2,
        Guild               = 1 << 3,
        Friend              = 1 << 4,
        Mercenary           = 1 << 5,
        Couple              = 1 << 6,
        OtherPlayer         = 1 << 7,
        NPC                 = 1 << 8,
        Monster             = 1 << 9,
        FX                  = 1 << 10,
        PlayerName          = 1 << 11,
        GameInfo            = 1 << 12,  

    };

    /// <summary>
    /// Stored in a byte, so at most 256 members fit.
    /// </summary>
    public enum CameraFxType : byte
    {
        ENone,
        ETriggered,
        EContinue
    }

    public enum CameraFovChangeMode
    {
        CloseUp,
        Uniform
    }

    public enum CameraOffSetEnum
    {
        Non,
        BarberShop,
        BeautyShop,
        GuildCook,
        LetsDressUp
    }

}
