/*
 * Carries the revived entity. Clone shares that reference with a copy taken from MEventPool, and
 * Recycle clears it before handing this instance back, so the pool keeps no entity reference.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MGlobalReviveEventArgs : IEventArg
    {
        public MEntity reviveEntity;
        #region log
        public bool Deprecated { get; set; }

        #endregion
        
        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MGlobalReviveEventArgs>.GetEvent();
            o.reviveEntity = reviveEntity;
            return o;
        }

        public void Recycle()
        {
            reviveEntity = null;
            MEventPool<MGlobalReviveEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化
        public void Init(params object[] param)
        {
            
        }
        #endregion
    }
}
