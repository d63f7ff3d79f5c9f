/*
 * Carries a scale value and an interval. Clone copies both into an instance taken from MEventPool,
 * Recycle sets both to zero before returning this one, and Init takes nothing, so the fields are
 * set directly.
 */
namespace ZalnoRel
{
    public class MScaleEventArgs : IEventArg
    {
        public float scale;
        public float interval;

        #region Deprecated 日志

        public bool Deprecated { get; set; }

        #endregion
        
        #region 对象池相关

        /// <summary>
        /// 克隆一个自生
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MScaleEventArgs>.GetEvent();
            o.scale = scale;
            o.interval = interval;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            interval = 0.0f;
            scale = 0.0f;
            MEventPool<MScaleEventArgs>.Recycle(this);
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
