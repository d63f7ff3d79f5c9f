/*
 * A camera fade callback delegate and enums for check-in camera target types and check types.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public delegate void CameraFadeCallBack();

    public enum CheckInCameraTargetType
    {
        /// <summary>
        /// Npc is set to 1, so the targets run from 1 to 5 and the default value 0 names no target.
        /// </summary>
        Npc = 1,

        Monster,

        Postion,

        ViewPort,

        Entity,
    }

    public enum CheckInCameraType
    {
        //根据 Camera Depth 找出距离来当作所需的距离
        Normal = 0,

        //任务相机限定无阻挡
        Task,
    }
}
