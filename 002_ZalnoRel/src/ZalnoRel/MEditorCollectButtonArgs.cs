/*
 * Carries one ulong uuid as a pooled event argument. Clone copies it into an instance from
 * MEventPool, Init ignores its arguments, and Recycle zeroes it before returning the instance to
 * the pool.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MEditorCollectButtonArgs : IEventArg
    {
        public ulong uuid;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MEditorCollectButtonArgs uIArgs = MEventPool<MEditorCollectButtonArgs>.GetEvent();
            uIArgs.uuid = uuid;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            uuid = 0;
            MEventPool<MEditorCollectButtonArgs>.Recycle(this);
        }
    }
}
