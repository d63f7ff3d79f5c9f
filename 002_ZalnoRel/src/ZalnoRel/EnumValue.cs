/*
 * Enums for cooking objects and operations, end types, cut-scene types and roots, black curtain
 * state, skip input and camera motion space.
 */
using System;

namespace ZalnoRel
{
    public enum ECookingObjType
    {
        /// <summary>
        /// UNKNOWN is -1, so PLAT starts at 0 and POT is 3.
        /// </summary>
        UNKNOWN = -1,
        PLAT,
        FOOD,
        CHOPPING,
        POT
    }

    public enum ECookingOpType
    {
        /// <summary>
        /// Here UNKNOWN is 0, so the default value of ECookingOpType is UNKNOWN.
        /// </summary>
        UNKNOWN,
        PICK,
        CUT,
        DROP,
        CHECK_POT,
        COOK
    }

    /// <summary>
    /// 结束类型
    /// </summary>
    public enum DeadType
    {
        Normal,       //正常结束
        AlreadyDead,  //死亡状态
        AdvanceDead,  //提前结束
    }

    #region CutScene
    [Flags]
    public enum ECutSceneType
    {
        None = 0,
        Normal = 1 << 0,
        Video = 1 << 1,
        /// <summary>
        /// VideoMixTimeline sets both bits, 1 | 2 = 3, so testing it for Normal or for Video both
        /// succeed.
        /// </summary>
        VideoMixTimeline = Normal | Video,
        // The timeline (CutScenePath) bit, as the cut scene manager names it.
        Pa = Normal
    }

    [Flags]
    public enum ECutSceneRootType
    {
        None = 0,
        /// <summary>
        /// Each root is its own bit, so one mask can record several roots. For example, VcRoot |
        /// SpineRoot is 1 + 4 = 5.
        /// </summary>
        VcRoot = 1 << 0,
        VcPathRoot = 1 << 1,
        SpineRoot = 1 << 2,
        ImageRoot = 1 << 3
    }

    public enum ECutSceneBlackCurtainState
    {
        None,
        Preload,
        Playing
    }


    public enum CutSceneJumpType
    {
        None,
        Click,
        LongClick
    }
    #endregion

    /// <summary>
    /// 摄像机移动空间
    /// </summary>
    public enum CameraMotionSpace
    {
        World,  // 世界坐标系
        Self,   // 对应的物体的坐标系
        Camera, // 对应的相机的坐标系
    }
}
