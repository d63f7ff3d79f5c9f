/*
 * Theater action kinds numbered 0 to 4, each member carrying a Unity Header attribute with a
 * display label.
 */
using UnityEngine;

namespace ZalnoRel.Theater
{
    public enum ETheaterActionType
    {
        [Header("无")]
        None = 0,
        [Header("旋转")]
        Rotate,
        [Header("跟随")]
        Follow,
        [Header("变换")]
        Translation,
        [Header("推拉")]
        Push,
    }
}
