/*
 * Global enums for comparisons, lerp modes, dynamic effects, bar and charge kinds, control
 * targets, outline colours, mouse actions, leave states, buff effect kinds and sliders, plus a
 * parameterless slider-end delegate.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// The values are ordered from Less (0) to Bigger (4), with Equal (2) in the middle.
    /// </summary>
    public enum ComparisonType
    {
        Less,
        LessAndEqual,
        Equal,
        BiggerAndEqual,
        Bigger,
    }

    public enum LerpType : byte
    {
        Ease,
        SingleCurve,
        AxisCurve
    }

    public enum DynamicEffectType
    {
        None,   //仅播放动画
        Scale,  //控制GameObject的localScale
        Move,   //控制GameObject的localPosition
    }

    public enum DynamicPlayMode
    {
        Restart, //重头开始个播放
        YoYo     //顺放倒放方式播放
    }

    enum AnimTriggerStateType
    {
        Default,
        Wating,
        Ending
    }

    public enum BarOperationType
    {
        Increase,
        Decrease
    }

    public enum ChargeType
    {
        Normal,
        ClientShow
    }

    /// <summary>
    /// ControlType is byte-backed. Its fourteen members run from Position at 0 to RadialBlurEffect
    /// at 13.
    /// </summary>
    public enum ControlType : byte
    {
        Position,
        Rotation,
        Scale,
        Visible,
        Color,
        Mat_UV,
        Mat_AniSprite,
        Mat_Float,
        Mat_Vector,
        CanvasAlpha,
        MeleeTrail,
        ProjectorSize,
        PositionByGameObject,
        RadialBlurEffect,
    }

    /// <summary>
    /// None is -1, so Black is 0, Red is 1 and Max is 2, which is the count of real colours.
    /// </summary>
    public enum EOutlineColorType
    {
        None = -1,
        Black,
        Red,
        Max
    }

    public enum E_MOUSE_ACTION_TYPE
    {
        none,
        click,
        doubleClick,
        buttonDown,
        mouseEnter,
        buttonExit,
        buttonUp,
        initDrag,
        beginDrag,
        onDrag,
        endDrag,
        onDrop,
        onScroll,
        onLongClick,
        onFocusOut,
        onFocusIn,
        onShortPress,
        onLongPress,
        /// <summary>
        /// max is 18, one past onLongPress at 17, so it counts the actions from none to
        /// onLongPress.
        /// </summary>
        max
    }

    public enum LeaveStateEnum
    {
        INTERNAL_EXCHANGE,
        EXTERNAL_EXCHANGE,
        SELF_CHANGE_POS,
        THROW_AWAY
    }

    public enum MBuffEffectFxType
    {
        MBuffEffectFxType_FxPoint,
        MBuffEffectFxType_HightPercent,
        /// <summary>
        /// MBuffEffectFxType_Count is 2, the number of kinds before it.
        /// </summary>
        MBuffEffectFxType_Count
    }

    public delegate void MCommonSliderEndFun();

    public enum MCommonSliderType
    {
        LINE,
        CIRCULAR
    }


}
