/*
 * Names a dead entity and its killer's uid. Clone shares the entity reference with a copy from
 * MEventPool, Recycle clears both fields before returning this instance, and Init sets nothing.
 */
namespace ZalnoRel
{
    public class MGlobalDeadEventArgs : IEventArg
    {
        public MEntity deadEntity;
        public ulong killerUID;

        #region 日志
        public bool Deprecated { get; set; }

        #endregion

        #region Pool
        
        public IEventArg Clone()
        {
            var o = MEventPool<MGlobalDeadEventArgs>.GetEvent();
            o.deadEntity = deadEntity;
            o.killerUID = killerUID;
            return o;
        }

        public void Recycle()
        {
            deadEntity = null;
            killerUID = 0;
            MEventPool<MGlobalDeadEventArgs>.Recycle(this);
        }

        #endregion
        #region 初始化
        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
