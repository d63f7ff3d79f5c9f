/*
 * Pairs a carried item id with an integer state. Clone copies both into an instance from
 * MEventPool, Recycle sets both to zero and returns this one, and Init leaves them to be set
 * directly.
 */
namespace ZalnoRel
{
    public class MCarryItemChangeEventArgs : IEventArg
    {
        public int carryItemId;
        public int state;
        #region log

        public bool Deprecated { get; set; }

        #endregion


        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
            o.carryItemId = carryItemId;
            o.state = state;
            return o;
        }

        public void Recycle()
        {
            carryItemId = 0;
            state = 0;
            MEventPool<MCarryItemChangeEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
