/*
 * Describes a knockback by a curve name, a direction, start and end positions, a distance and
 * whether the target is dead. Clone copies each field into a pooled instance, Recycle clears them
 * before handing this one back to MEventPool, and Init does nothing, so callers set the fields
 * directly.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MBeatBackEventArgs : IEventArg
    {
        public string curve;
        public Vector3 direction;
        public Vector3 endPos;
        public bool isDead;
        public float distance;
        public Vector3 startPos; 
        #region log
        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MBeatBackEventArgs>.GetEvent();
            // The curve string is shared by reference with the copy, while the Vector3 fields are
            // structs and are copied by value.
            o.curve = curve;
            o.direction = direction;
            o.endPos = endPos;
            o.isDead = isDead;
            o.distance = distance;
            o.startPos = startPos;
            return o;
        }

        /// <summary>
        /// Resets to null curve, zero vectors (start position included), not dead and zero distance
        /// before pooling.
        /// </summary>
        public void Recycle()
        {
            curve = null;
            direction = Vector3.zero;
            endPos = Vector3.zero;
            isDead = false;
            distance = 0.0f;
            startPos = Vector3.zero;
            MEventPool<MBeatBackEventArgs>.Recycle(this);
        }

        #endregion
        #region 初始化
        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
