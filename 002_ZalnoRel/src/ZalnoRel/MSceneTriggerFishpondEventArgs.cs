/*
 * Carries a fishpond's water circle through MEventPool: Clone copies the centre and radius into a
 * pooled instance, and Recycle zeroes both before returning this one.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>Pooled argument of a fishpond the player entered: the water's centre and radius.</summary>
    public class MSceneTriggerFishpondEventArgs : IEventArg
    {
        public Vector3 waterCenter;
        public float waterRadius;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MSceneTriggerFishpondEventArgs>.GetEvent();
            o.waterCenter = waterCenter;
            o.waterRadius = waterRadius;
            return o;
        }

        public void Recycle()
        {
            waterCenter = Vector3.zero;
            waterRadius = 0f;
            MEventPool<MSceneTriggerFishpondEventArgs>.Recycle(this);
        }

        /// <summary>
        /// Ignores its parameters, so the fields keep whatever was assigned; a recycled instance
        /// starts at the origin with radius 0.
        /// </summary>
        public void Init(params object[] param)
        {
        }
    }
}
