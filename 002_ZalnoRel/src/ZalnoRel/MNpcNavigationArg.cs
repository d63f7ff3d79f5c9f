using UnityEngine;

namespace ZalnoRel
{
    /// <summary>Pooled argument sending an NPC to a position: speed, stop range, facing on arrival (none when null) and the callback told whether it got there.</summary>
    public class MNpcNavigationArg : IEventArg
    {
        public Vector3 targetPosition;
        public float speed;
        public float range;
        public float? face;
        public System.Action<bool> callback;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MNpcNavigationArg>.GetEvent();
            o.targetPosition = targetPosition;
            o.speed = speed;
            o.range = range;
            o.face = face;
            o.callback = callback;
            return o;
        }

        public void Recycle()
        {
            targetPosition = Vector3.zero;
            speed = 0f;
            range = 0f;
            face = null;
            callback = null;
            MEventPool<MNpcNavigationArg>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
