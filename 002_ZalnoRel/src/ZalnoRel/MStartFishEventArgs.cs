/*
 * Carries a long end time and a float reflex time for starting to fish. Clone copies both into an
 * instance from MEventPool, Recycle zeroes them before returning this one, and Init sets nothing.
 */
namespace ZalnoRel
{ 
    public class MStartFishEventArgs : IEventArg
    {
        public long endTime;
        public float reflexTime;

        #region Log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MStartFishEventArgs>.GetEvent();
            o.endTime = endTime;
            o.reflexTime = reflexTime;
            return o;
        }

        public void Recycle()
        {
            endTime = 0;
            reflexTime = 0;
            MEventPool<MStartFishEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
