/*
 * Theater focus targets numbered 0 to 4, each member carrying a Unity Header attribute with a
 * display label.
 */
using UnityEngine;

namespace ZalnoRel.Theater
{
    public enum ETheaterFocusType
    {
        [Header("无")]
        None = 0,
        [Header("自己")]
        Self,
        [Header("Npc")]
        Npc,
        [Header("场景物件")]
        SceneObj,
        [Header("固定点")]
        Position
    }
}
