/*
 * Carries a single auto-fishing end time as a long in a pooled event argument. Clone copies it
 * into an instance from MEventPool, Recycle zeroes it and returns this instance, and Init sets
 * nothing.
 */
namespace ZalnoRel
{
    public class MAutoFishEventArgs : IEventArg
    {
        public long autoFishEndTime;
        
        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MAutoFishEventArgs>.GetEvent();
            o.autoFishEndTime = autoFishEndTime;
            return o;
        }

        public void Recycle()
        {
            autoFishEndTime = 0;
            MEventPool<MAutoFishEventArgs>.Recycle(this);
        }
        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
