using System;

namespace MoonCommonLib
{
    /// <summary>
    /// The number behind a value of enum T.
    /// </summary>
    public static class MEnum2Int<T> where T : struct, IConvertible
    {
        public static int ToInt(T value)
        {
            return value.ToInt32(null);
        }
    }
}
