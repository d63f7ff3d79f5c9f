/*
 * Carries a stage and an open or closed flag as a pooled event argument. Clone copies both values
 * into an instance taken from MEventPool, and Recycle resets both before giving this instance back
 * to the pool.
 */
namespace ZalnoRel
{
    /// <summary>Pooled argument opening or closing the sky box of a stage.</summary>
    public class MSkyboxEventArgs : IEventArg
    {
        public EMStage stage;
        public bool isOpen;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MSkyboxEventArgs>.GetEvent();
            o.stage = stage;
            o.isOpen = isOpen;
            return o;
        }

        public void Recycle()
        {
            stage = default(EMStage);
            isOpen = false;
            MEventPool<MSkyboxEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
