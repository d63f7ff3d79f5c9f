/*
 * Describes a move by a target position, a facing vector, a delay, and flags for continuing, for
 * having moved and for local movement. Clone copies every field into a pooled instance. Recycle
 * clears each flag to false and sets each vector and the delay to zero before returning this
 * instance to MEventPool.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MMoveEventArgs : IEventArg
    {
        public bool keepMoving;
        public Vector3 targetPos;
        public Vector3 face;
        public bool moved;
        public float delay;
        public bool isLocalMove = false;

        #region 日志
        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MMoveEventArgs>.GetEvent();
            o.keepMoving = keepMoving;
            o.targetPos = targetPos;
            o.delay = delay;
            o.face = face;
            o.moved = moved;
            o.isLocalMove = isLocalMove;
            return o;
        }

        public void Recycle()
        {
            keepMoving = false;
            targetPos = Vector3.zero;
            delay = 0f;
            face = Vector3.zero;
            moved = false;
            isLocalMove = false;
            MEventPool<MMoveEventArgs>.Recycle(this);
        }
        #endregion
        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
