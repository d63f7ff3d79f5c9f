/*
 * Treats a null collection and one with no items alike, so callers need only one check.
 */
using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>Null checks.</summary>
    public static class NullHelper
    {
        public static bool IsNullOrEmpty<T>(ICollection<T> collection)
        {
            return collection == null || collection.Count == 0;
        }
    }
}
