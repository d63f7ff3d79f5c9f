/*
 * Carries the start and end position and rotation of a fixed camera approach, with a DOTween ease
 * and a duration. Clone copies every field into an instance taken from MEventPool, Recycle resets
 * them and hands this instance back, and Init leaves the fields to be set directly.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class CamFixedApproachArgs : IEventArg
    {
        public Vector3 fromPos;
        public Vector3 toPos;
        public Vector3 fromRot;
        public Vector3 toRot;
        
        public DG.Tweening.Ease ease;
        public float time;

        #region Log

        public bool Deprecated { get; set; }

        #endregion
        
        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<CamFixedApproachArgs>.GetEvent();
            o.fromPos = fromPos;
            o.toPos = toPos;
            o.fromRot = fromRot;
            o.toRot = toRot;
            o.ease = ease;
            o.time = time;
            return o;
        }

        public void Recycle()
        {
            fromPos = Vector3.zero;
            toPos = Vector3.zero;
            fromRot = Vector3.zero;
            toRot = Vector3.zero;
            time = 0;
            // A recycled instance that is reused without setting the ease tweens linearly.
            ease = DG.Tweening.Ease.Linear;
            MEventPool<CamFixedApproachArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
