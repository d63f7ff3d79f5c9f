/*
 * Carries a play time and two emotion ids for an emotion change. Instances are filled either field
 * by field or through Init from three positional arguments. Clone copies the fields into a pooled
 * instance, and Recycle zeroes them before the instance goes back to MEventPool.
 */
using UnityEngine;
using System;

namespace ZalnoRel
{
    public class MChangeEmotionEventArgs : IEventArg
    {
        public float playTime;
        public int emotionID1;
        public int emotionID2;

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
            var o = MEventPool<MChangeEmotionEventArgs>.GetEvent();
            o.playTime = playTime;
            o.emotionID1 = emotionID1;
            o.emotionID2 = emotionID2;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            playTime = 0.0f;
            emotionID1 = 0;
            emotionID2 = 0;
            MEventPool<MChangeEmotionEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {
            // Init expects at least three arguments, and fewer throw IndexOutOfRangeException.
            // Each argument is converted, so 1.5, "2" and 3L give 1.5f, 2 and 3.
            playTime = Convert.ToSingle(param[0]);
            emotionID1 = Convert.ToInt32(param[1]);
            emotionID2 = Convert.ToInt32(param[2]);
        }

        #endregion
    }
}
