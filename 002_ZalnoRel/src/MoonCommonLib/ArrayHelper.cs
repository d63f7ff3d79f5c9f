namespace MoonCommonLib
{
    /// <summary>Array helpers.</summary>
    public static class ArrayHelper
    {
        /// <summary>Whether array (which may be null) holds value.</summary>
        public static bool IsArrayContain(this int[] array, int value)
        {
            return global::ArrayEx.Contains(array, value);
        }
    }
}
