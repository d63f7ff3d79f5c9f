
/*
 * Holds a special fall's duration and vertical speed as a pooled event argument: Clone copies both
 * fields onto an instance from MEventPool, and Recycle zeroes them before handing the instance
 * back.
 */
namespace ZalnoRel
{
    /// <summary>Pooled argument of a special fall: how long it lasts and its vertical speed.</summary>
    public class MSpecialFallingEventArgs : IEventArg
    {
        public float fallingTime;
        public float fallingSpeed;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MSpecialFallingEventArgs>.GetEvent();
            o.fallingTime = fallingTime;
            o.fallingSpeed = fallingSpeed;
            return o;
        }

        public void Recycle()
        {
            // Both fields are cleared before the instance returns to the pool, so a reused
            // instance starts from zero.
            fallingTime = 0f;
            fallingSpeed = 0f;
            MEventPool<MSpecialFallingEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
