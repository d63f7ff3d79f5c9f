/*
 * Carries a single show/hide flag as a pooled event argument. Clone copies it into an instance
 * from MEventPool, Init ignores its arguments, and Recycle sets it to false before returning the
 * instance to the pool.
 */
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MShowSceneLinesEventArgs : IEventArg
    {
        public bool isShow; 
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MShowSceneLinesEventArgs uIArgs = MEventPool<MShowSceneLinesEventArgs>.GetEvent();
            uIArgs.isShow = isShow;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            isShow = false;
            MEventPool<MShowSceneLinesEventArgs>.Recycle(this);
        }
    }
}
