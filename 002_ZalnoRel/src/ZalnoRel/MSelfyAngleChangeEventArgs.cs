/*
 * Carries one float angle. Clone copies it into an instance taken from MEventPool, Recycle sets it
 * to zero before returning this one, and Init takes no arguments, so the angle is assigned
 * directly.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MSelfyAngleChangeEventArgs : IEventArg
    {
        public float angle;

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
            var o = MEventPool<MSelfyAngleChangeEventArgs>.GetEvent();
            o.angle = angle;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            angle = 0;
            MEventPool<MSelfyAngleChangeEventArgs>.Recycle(this);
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
