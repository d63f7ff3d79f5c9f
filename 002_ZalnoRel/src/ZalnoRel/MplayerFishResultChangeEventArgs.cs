/*
 * Carries one fish result flag that starts as false. Clone copies it into an instance from
 * MEventPool, Recycle sets it back to false before returning this one, and Init sets nothing.
 */
namespace ZalnoRel
{ 
    public class MPlayerFishResultChangeEventArgs : IEventArg
    {
        public bool isBigfish = false;//有没有大鱼
        #region Log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MPlayerFishResultChangeEventArgs>.GetEvent();
            o.isBigfish = isBigfish;
            return o;
        }

        public void Recycle()
        {
            isBigfish = false;
            MEventPool<MPlayerFishResultChangeEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
