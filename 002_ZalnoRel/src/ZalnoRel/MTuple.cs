/*
 * Mutable holders for two, three or four values, exposed as public fields. Each has a constructor
 * that fills every field and a parameterless one that leaves the fields at their defaults.
 */
namespace ZalnoRel
{
    /// <summary>
    /// These are classes, so instances are shared by reference: changing Item1 through one
    /// reference is seen through every other reference to the same object.
    /// </summary>
    internal class MTuple<T1, T2>
    {
        public T1 Item1;
        public T2 Item2;

        public MTuple(T1 t1, T2 t2)
        {
            Item1 = t1;
            Item2 = t2;
        }

        public MTuple()
        {
        }
    }

    internal class MTuple<T1, T2, T3>
    {
        public T1 Item1;
        public T2 Item2;
        public T3 Item3;

        public MTuple(T1 t1, T2 t2, T3 t3)
        {
            Item1 = t1;
            Item2 = t2;
            Item3 = t3;
        }

        public MTuple()
        {
        }
    }

    internal class MTuple<T1, T2, T3, T4>
    {
        public T1 Item1;
        public T2 Item2;
        public T3 Item3;
        public T4 Item4;

        public MTuple(T1 t1, T2 t2, T3 t3, T4 t4)
        {
            Item1 = t1;
            Item2 = t2;
            Item3 = t3;
            Item4 = t4;
        }

        public MTuple()
        {
        }
    }
}
