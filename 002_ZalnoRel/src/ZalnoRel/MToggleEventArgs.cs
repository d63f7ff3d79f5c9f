/*
 * Carries one boolean toggle. Clone copies it into an instance taken from MEventPool, Recycle sets
 * it back to false before returning this one, and Init takes no arguments, so the flag is assigned
 * directly.
 */
namespace ZalnoRel
{
    public class MToggleEventArgs : IEventArg
    {
        public bool toggle;
        #region 日志
        public bool Deprecated { get; set; }

        #endregion

        #region 对象池相关

        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MToggleEventArgs>.GetEvent();
            o.toggle = toggle;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            toggle = false;
            MEventPool<MToggleEventArgs>.Recycle(this);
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
