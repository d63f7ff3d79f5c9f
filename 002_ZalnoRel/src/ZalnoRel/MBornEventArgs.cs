/*
 * Holds only a birth time in a pooled event argument, and Init takes nothing, so the time is set
 * directly. Clone copies the time into an instance from MEventPool, and Recycle zeroes it and
 * returns this one.
 */
namespace ZalnoRel
{
    public class MBornEventArgs : IEventArg
    {
        /// <summary>
        /// Starts at zero, the same value that Recycle restores.
        /// </summary>
        public long bornTime = 0;
        
        #region 日志

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MBornEventArgs>.GetEvent();
            o.bornTime = bornTime;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            bornTime = 0;
            MEventPool<MBornEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {
            //无参数
        }

        #endregion
    }
}
