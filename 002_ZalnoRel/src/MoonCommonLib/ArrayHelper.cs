namespace MoonCommonLib
{
    /// <summary>Array helpers.</summary>
    public static class ArrayHelper
    {
        /// <summary>Whether array (which may be null) holds value.</summary>
        public static bool IsArrayContain(this int[] array, int value)
        {
            if (array == null)
                return false;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == value)
                    return true;
            }
            return false;
        }
    }
}
