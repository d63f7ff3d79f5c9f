/*
 * Carries one position. Clone copies the Vector3 by value into an instance from MEventPool,
 * Recycle zeroes it and returns this one, and Init can set it from an argument list.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MOneVector3EventArgs : IEventArg
    {
        public Vector3 position;

        #region Log
        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        /// <summary>
        /// 克隆一个自生
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MOneVector3EventArgs>.GetEvent();
            o.position = position;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            position = Vector3.zero;
            MEventPool<MOneVector3EventArgs>.Recycle(this);
        }
        #endregion
        #region 初始化

        /// <summary>
        /// 初始话
        /// </summary>
        /// <param name="param"></param>
        public void Init(params object[] param)
        {
            // A null element gives Vector3.zero and a boxed Vector3 is unboxed as it is, while a
            // list with fewer than two elements throws.
            position = (Vector3?)param[1] ?? Vector3.zero;
        }

        #endregion
    }
}
