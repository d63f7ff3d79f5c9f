/*
 * Carries one shooting angle, which is set directly or through Init. Clone copies it into an
 * instance from MEventPool, and Recycle zeroes it before returning this one.
 */
using System;

namespace ZalnoRel
{
    public class MShootAngleChangeEventArgs : IEventArg
    {
        public float angle;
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
            var o = MEventPool<MShootAngleChangeEventArgs>.GetEvent();
            o.angle = angle;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            angle = 0.0f;
            MEventPool<MShootAngleChangeEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {
            // Only the first argument is read, through double, so 30, 30.5 and "30" give 30f,
            // 30.5f and 30f, and an empty list throws.
            angle = (float)Convert.ToDouble(param[0]);
        }

        #endregion
    }
}
