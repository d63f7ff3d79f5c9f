/*
 * Appends each item in order through StringBuilder.Append(object), so a null item adds nothing,
 * then returns the builder for chaining.
 */
using System.Text;

namespace ZenteVio
{
    /// <summary>
    /// String building helpers.
    /// </summary>
    public static class StringHelper
    {
        public static StringBuilder StringBuilderAppend(this StringBuilder builder, params object[] items)
        {
            for (int i = 0; i < items.Length; i++)
                builder.Append(items[i]);
            return builder;
        }
    }
}
