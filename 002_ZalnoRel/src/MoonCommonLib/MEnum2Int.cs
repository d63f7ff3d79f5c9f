using System;
using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// The number behind a value of enum T; as a comparer it lets dictionaries keyed by T compare
    /// and hash the numbers.
    /// </summary>
    public class MEnum2Int<T> : IEqualityComparer<T> where T : struct, IConvertible
    {
        public static int ToInt(T value)
        {
            return value.ToInt32(null);
        }

        public bool Equals(T x, T y)
        {
            return ToInt(x) == ToInt(y);
        }

        public int GetHashCode(T obj)
        {
            return ToInt(obj);
        }
    }
}
