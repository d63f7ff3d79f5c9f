/*
 * Holds the mutable anchor, offsets, scale and colour of one Draw. Draw.Init and
 * UpdateMotionStateData write it, and UVDrawDatas.OnDraw reads the summed offsets.
 */
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel.MBattleHudWord
{
    internal class StateData
    {
        public Vector3 originWorldPos;
        public MEntity entity;
        public Vector3 originWorldOffset;
        public Vector2 originUIOffset;
        public Vector2 originOffsetDir;
        public Vector2 pathOffset;
        public Vector2 randOffset;
        public float scale;
        public Color color;

        /// <summary>
        /// Only the entity reference is cleared; the other fields keep their values until the next
        /// Init.
        /// </summary>
        internal void Release()
        {
            entity = null;
        }

        internal float GetOffsetX()
        {
            // Adds the anchor in mesh-local space to the random and path offsets, e.g. 100 + 5 +
            // 20 = 125.
            return originUIOffset.x + randOffset.x + pathOffset.x;
        }

        internal float GetOffsetY()
        {
            return originUIOffset.y + randOffset.y + pathOffset.y;
        }
    }
}
