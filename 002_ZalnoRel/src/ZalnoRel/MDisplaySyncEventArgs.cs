/*
 * Carries a single uid for a display sync. Clone copies it into an instance from MEventPool,
 * Recycle resets it to zero and returns this one, and Init sets nothing.
 */
namespace ZalnoRel
{
    public class MDisplaySyncEventArgs : IEventArg
    {
        public ulong uid;
        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDisplaySyncEventArgs>.GetEvent();
            o.uid = uid;
            return o;
        }

        public void Recycle()
        {
            uid = 0;
            MEventPool<MDisplaySyncEventArgs>.Recycle(this);
        }
        #endregion
        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
