namespace ZalnoRel
{
    /// <summary>Pooled argument of MEvent_PlayerInRange and MEvent_PlayerOutRange: the entity the player came near or left.</summary>
    public class MPlayerChangRange : IEventArg
    {
        public ulong uuid;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MPlayerChangRange>.GetEvent();
            o.uuid = uuid;
            return o;
        }

        public void Recycle()
        {
            uuid = 0;
            MEventPool<MPlayerChangRange>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
