/*
 * Carries a scene ray from a fishing touch. Clone copies the Ray struct by value into an instance
 * from MEventPool, and Recycle replaces it with a default Ray before returning this one.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MPlayerFishTouchEventArgs : IEventArg
    {
        public Ray sceneRay;
        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            MPlayerFishTouchEventArgs o = MEventPool<MPlayerFishTouchEventArgs>.GetEvent();
            o.sceneRay = sceneRay;
            return o;
        }

        public void Recycle()
        {
            sceneRay = new Ray();
            MEventPool<MPlayerFishTouchEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
