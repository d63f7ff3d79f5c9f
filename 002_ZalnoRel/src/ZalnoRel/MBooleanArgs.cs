namespace ZalnoRel
{
    /// <summary>
    /// Pooled argument carrying one flag; several flag-style events share it (MEventArgsFactory).
    /// </summary>
    public class MBooleanArgs : IEventArg
    {
        public bool value;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MBooleanArgs>.GetEvent();
            o.value = value;
            return o;
        }

        public void Recycle()
        {
            value = false;
            MEventPool<MBooleanArgs>.Recycle(this);
        }

        /// <summary>Takes the first bool of param; without one the flag stays false.</summary>
        public void Init(params object[] param)
        {
            if (param == null) return;
            for (int i = 0; i < param.Length; i++)
            {
                if (param[i] is bool)
                {
                    value = (bool)param[i];
                    return;
                }
            }
        }
    }
}
