/*
 * Describes a death by its type, the killer's uid, a hatorId, a duration, a cooldown and whether
 * to play the death animation. Clone copies every field into a pooled instance. Recycle sets
 * deadType to Normal and restores needPlayDeadAnim to true and coolDown to -1, matching their
 * initializers, before returning this instance to MEventPool.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MDeadEventArgs : IEventArg
    {
        public DeadType deadType;
        public ulong killerUID;
        public float duration;
        /// <summary>
        /// -1 rather than 0 is both the starting value and the reset value.
        /// </summary>
        public int coolDown = -1;
        public bool needPlayDeadAnim = true;
        public ulong hatorId;
        #region log
        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDeadEventArgs>.GetEvent();
            o.deadType = deadType;
            o.killerUID = killerUID;
            o.duration = duration;
            o.coolDown = coolDown;
            o.hatorId = hatorId;
            o.needPlayDeadAnim = needPlayDeadAnim;
            return o;
        }

        public void Recycle()
        {
            deadType = DeadType.Normal;
            needPlayDeadAnim = true;
            killerUID = 0;
            duration = 0.0f;
            coolDown = -1;
            hatorId = 0;
            MEventPool<MDeadEventArgs>.Recycle(this);
        }

        #endregion
        #region 初始化
        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
