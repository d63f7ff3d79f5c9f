/*
 * Parses and reformats text from tables and configs. SplitAndTrim breaks a cell into trimmed
 * pieces, and ParseVector3 and the private GetValue build on it to turn text into numbers, bools,
 * enums, vectors, arrays and lists. TryGetValue wraps GetValue so that a bad cell yields a default
 * value instead of an exception. The other helpers replace text, swap colour names in rich text
 * for hex codes and print collections, and numbers are always read with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// String helpers for table and config text.
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// Keys match ignoring case, so Red and red map alike; each value is RRGGBBAA with full
        /// alpha.
        /// </summary>
        private static readonly Dictionary<string, string> _colorHex = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "aqua", "#00ffffff" }, { "black", "#000000ff" }, { "blue", "#0000ffff" }, { "brown", "#a52a2aff" },
            { "cyan", "#00ffffff" }, { "darkblue", "#0000a0ff" }, { "fuchsia", "#ff00ffff" }, { "green", "#008000ff" },
            { "grey", "#808080ff" }, { "lightblue", "#add8e6ff" }, { "lime", "#00ff00ff" }, { "magenta", "#ff00ffff" },
            { "maroon", "#800000ff" }, { "navy", "#000080ff" }, { "olive", "#808000ff" }, { "orange", "#ffa500ff" },
            { "purple", "#800080ff" }, { "red", "#ff0000ff" }, { "silver", "#c0c0c0ff" }, { "teal", "#008080ff" },
            { "white", "#ffffffff" }, { "yellow", "#ffff00ff" },
        };

        /// <summary>
        /// Only letter-only names after a lower-case &lt;color= match, so hex tags such as
        /// &lt;color=#fff&gt; pass through untouched.
        /// </summary>
        private static readonly Regex _colorTag = new Regex(@"<color=([A-Za-z]+)>");

        public static bool IsNullOrEmptyR(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>The non-empty pieces of str between separators, trimmed.</summary>
        public static string[] SplitAndTrim(string str, params char[] separator)
        {
            // Null or empty text gives an empty array rather than one empty piece.
            if (string.IsNullOrEmpty(str))
                return new string[0];
            var parts = str.Split(separator);
            var list = new List<string>(parts.Length);
            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i].Trim();
                // Blank pieces are dropped: " a, ,b " split on ',' gives a and b.
                if (part.Length > 0)
                    list.Add(part);
            }
            return list.ToArray();
        }

        public static string ReplaceFirst(string str, string oldValue, string newValue, int startIndex)
        {
            // Ordinal search from startIndex: ("a-b-c", "-", "+", 2) finds index 3 and returns
            // a-b+c; no match returns str itself.
            int index = str.IndexOf(oldValue, startIndex, StringComparison.Ordinal);
            return index < 0 ? str : str.Substring(0, index) + newValue + str.Substring(index + oldValue.Length);
        }

        /// <summary>"x,y,z" into vec; false, and vec unchanged, when the text is not three numbers.</summary>
        public static bool ParseVector3(this string str, ref Vector3 vec, char separator = ',')
        {
            var parts = SplitAndTrim(str, separator);
            float x, y, z;
            // The chain stops at the first failure, so vec is assigned only once all three parts
            // parse.
            if (parts.Length != 3 || !ParseFloat(parts[0], out x) || !ParseFloat(parts[1], out y) || !ParseFloat(parts[2], out z))
                return false;
            vec = new Vector3(x, y, z);
            return true;
        }

        private static bool ParseFloat(string str, out float value)
        {
            // Under the invariant culture the dot is the decimal mark on every device, so 1.5
            // parses and 1,5 does not.
            return float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>The text read as a T: numbers, bool, enums, strings, vectors ("x,y,z") and lists or arrays ("a,b,c").</summary>
        public static T GetValue<T>(string str)
        {
            return (T)GetValue(str, typeof(T));
        }

        /// <summary>The text read as type (as GetValue does); false, and value def, when it does not parse.</summary>
        public static bool TryGetValue(this string str, Type type, out object value, object def = null)
        {
            // value holds def before anything else, so every false return leaves def in it.
            value = def;
            if (str == null)
                return false;
            // Only parse and conversion errors are caught; any other exception still reaches the
            // caller.
            try
            {
                value = GetValue(str, type);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
        }

        private static object GetValue(string str, Type type)
        {
            // Checks run in order: string and vectors first, then collections, enums and bool, and
            // Convert.ChangeType for the rest.
            if (type == typeof(string))
                return str;
            if (type == typeof(Vector3))
            {
                var v = Vector3.zero;
                // Text that is not three numbers leaves v at zero rather than failing.
                ParseVector3(str, ref v, ',');
                return v;
            }
            if (type == typeof(Vector2))
            {
                var parts = SplitAndTrim(str, ',');
                float x = 0, y = 0;
                // Anything but exactly two pieces gives (0, 0); a piece that fails to parse
                // becomes 0.
                if (parts.Length == 2)
                {
                    ParseFloat(parts[0], out x);
                    ParseFloat(parts[1], out y);
                }
                return new Vector2(x, y);
            }
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                var itemType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var parts = SplitAndTrim(str, ',');
                // A typed array (int[] for List<int>) suits the List constructor taking an
                // IEnumerable: "1, 2,3" gives 1, 2, 3, and empty text gives an empty list.
                var items = Array.CreateInstance(itemType, parts.Length);
                for (int i = 0; i < parts.Length; i++)
                    items.SetValue(GetValue(parts[i], itemType), i);
                return type.IsArray ? items : Activator.CreateInstance(type, items);
            }
            // Names match ignoring case; an unknown name throws ArgumentException, which
            // TryGetValue catches.
            if (type.IsEnum)
                return Enum.Parse(type, str.Trim(), true);
            if (type == typeof(bool))
            {
                var s = str.Trim();
                // Only 1 and true in any case read as true; other text, such as yes, gives false
                // rather than an error.
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            // "3.5" as double gives 3.5; as int it throws FormatException.
            return Convert.ChangeType(str.Trim(), type, CultureInfo.InvariantCulture);
        }

        /// <summary>Rich text with colour names (color=red) written as their hex codes.</summary>
        public static string ReplaceColorName2ColorHex(string str, int colorMode)
        {
            if (string.IsNullOrEmpty(str))
                return str;
            return _colorTag.Replace(str, m =>
            {
                string hex;
                // Unknown names keep the tag as written; <color=Red> becomes <color=#ff0000ff>.
                return _colorHex.TryGetValue(m.Groups[1].Value, out hex) ? "<color=" + hex + ">" : m.Value;
            });
        }

        public static string ConverToString<T>(this IEnumerable<T> items)
        {
            // A null collection prints null, {1, 2} prints [1,2] and an empty one prints [].
            if (items == null)
                return "null";
            var sb = new StringBuilder("[");
            foreach (var item in items)
            {
                if (sb.Length > 1)
                    sb.Append(',');
                sb.Append(item);
            }
            return sb.Append(']').ToString();
        }
    }
}
