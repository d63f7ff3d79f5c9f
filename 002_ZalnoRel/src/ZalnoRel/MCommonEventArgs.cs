namespace ZalnoRel
{
    /// <summary>Pooled argument carrying one value of any type.</summary>
    public class MCommonEventArgs<T> : IEventArg
    {
        public T arg1;

        public bool Deprecated { get; set; }

        /// <summary>Takes a pooled argument holding value.</summary>
        public static MCommonEventArgs<T> Get(T value)
        {
            var o = MEventPool<MCommonEventArgs<T>>.GetEvent();
            o.arg1 = value;
            return o;
        }

        public IEventArg Clone()
        {
            var o = MEventPool<MCommonEventArgs<T>>.GetEvent();
            o.arg1 = arg1;
            return o;
        }

        public void Recycle()
        {
            arg1 = default(T);
            MEventPool<MCommonEventArgs<T>>.Recycle(this);
        }

        /// <summary>Takes the first value of param that is a T.</summary>
        public void Init(params object[] param)
        {
            if (param == null) return;
            for (int i = 0; i < param.Length; i++)
            {
                if (param[i] is T)
                {
                    arg1 = (T)param[i];
                    return;
                }
            }
        }
    }

    /// <summary>Pooled argument carrying two values of any types.</summary>
    public class MCommonEventArgs<T1, T2> : IEventArg
    {
        public T1 arg1;
        public T2 arg2;

        public bool Deprecated { get; set; }

        /// <summary>Takes a pooled argument holding value1 and value2.</summary>
        public static MCommonEventArgs<T1, T2> Get(T1 value1, T2 value2)
        {
            var o = MEventPool<MCommonEventArgs<T1, T2>>.GetEvent();
            o.arg1 = value1;
            o.arg2 = value2;
            return o;
        }

        public IEventArg Clone()
        {
            var o = MEventPool<MCommonEventArgs<T1, T2>>.GetEvent();
            o.arg1 = arg1;
            o.arg2 = arg2;
            return o;
        }

        public void Recycle()
        {
            arg1 = default(T1);
            arg2 = default(T2);
            MEventPool<MCommonEventArgs<T1, T2>>.Recycle(this);
        }

        /// <summary>param[0] and param[1], where they have the types.</summary>
        public void Init(params object[] param)
        {
            if (param == null) return;
            if (param.Length > 0 && param[0] is T1) arg1 = (T1)param[0];
            if (param.Length > 1 && param[1] is T2) arg2 = (T2)param[1];
        }
    }
}
