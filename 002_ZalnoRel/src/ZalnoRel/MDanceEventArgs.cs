/*
 * Carries a dance id, a time scale, the elapsed time and a wild-dance flag for a dance event.
 * Clone copies all four into a pooled instance, Init fills only the dance id, and Recycle hands
 * the instance back to MEventPool.
 */
using System;

namespace ZalnoRel
{
    public class MDanceEventArgs : IEventArg
    {
        public int danceID;
        public float timeScale;
        public float timeElapsed;
        public bool isWildDance;
        #region Log

        public bool Deprecated { get; set; }


        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDanceEventArgs>.GetEvent();
            o.danceID = danceID;
            o.timeElapsed = timeElapsed;
            o.timeScale = timeScale;
            o.isWildDance = isWildDance;
            return o;
        }

        /// <summary>
        /// 初始化 
        /// </summary>
        /// <param name="param"></param>
        public void Init(params object[] param)
        {
            // Only the first argument is read, and the other three fields keep their current
            // values.
            danceID = Convert.ToInt32(param[0]);
        }

        public void Recycle()
        {
            MEventPool<MDanceEventArgs>.Recycle(this);
        }
        #endregion
    }
}
