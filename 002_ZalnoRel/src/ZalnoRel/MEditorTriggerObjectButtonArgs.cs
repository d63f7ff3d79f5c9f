/*
 * Carries a parameterless callback as a pooled event argument. Clone hands the same delegate to an
 * instance from MEventPool, and Recycle drops the reference before pooling.
 */
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MEditorTriggerObjectButtonArgs : IEventArg
    {
        public Action clickCallback;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MEditorTriggerObjectButtonArgs uIArgs =
                MEventPool<MEditorTriggerObjectButtonArgs>.GetEvent();
            uIArgs.clickCallback = clickCallback;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            // Clearing the delegate stops the pooled instance from keeping its target objects
            // reachable.
            clickCallback = null;
            MEventPool<MEditorTriggerObjectButtonArgs>.Recycle(this);
        }
    }
}
