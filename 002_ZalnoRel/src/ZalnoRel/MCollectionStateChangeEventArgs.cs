
/*
 * Carries a collection's state change through the pooled event system. Clone hands out a separate
 * pooled copy, and Recycle resets both fields before returning the instance to MEventPool. Init
 * does nothing, so callers set state and startTime directly.
 */
namespace ZalnoRel
{
    /// <summary>Pooled argument of MEvent_CollectionStateChange: the collection's new state and when (server UTC ms) it began.</summary>
    public class MCollectionStateChangeEventArgs : IEventArg
    {
        public ROGameLibs.CollectionStateType state;
        public long startTime;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MCollectionStateChangeEventArgs>.GetEvent();
            o.state = state;
            o.startTime = startTime;
            return o;
        }

        public void Recycle()
        {
            state = default(ROGameLibs.CollectionStateType);
            startTime = 0;
            MEventPool<MCollectionStateChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
