/*
 * Carries one unsigned line number for a scene line change. Clone copies it into an instance from
 * MEventPool, Recycle sets it to zero before returning this one, and Init leaves it to be set
 * directly.
 */
namespace ZalnoRel
{
    public class MGlobalSceneChangeLineEventArgs : IEventArg
    {
        public uint line;
        
        #region Deprecated 日志

        public bool Deprecated { get; set; }

        #endregion
        
        #region 对象池相关

        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MGlobalSceneChangeLineEventArgs>.GetEvent();
            o.line = line;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            line = 0;
            MEventPool<MGlobalSceneChangeLineEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
