using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MoonCommonLib
{
    /// <summary>
    /// Strings that are written in place to build paths and labels without garbage. A buffer is
    /// a string object made outside the collected heap (so changing its length cannot upset the
    /// collector's walk of the heap); UnsafeClear and UnsafeAppend change its text and length, and
    /// everyone holding the buffer sees the new text. A buffer is never freed.
    /// </summary>
    public static unsafe class EditableStringExtender
    {
        private static readonly Dictionary<IntPtr, int> _capacities = new Dictionary<IntPtr, int>();

        public static string AllocateString(int capacity)
        {
            int size = IntPtr.Size * 2 + sizeof(int) + (capacity + 1) * sizeof(char);
            byte* block = (byte*)Marshal.AllocHGlobal(size);
            new Span<byte>(block, size).Clear();
            IntPtr obj = (IntPtr)(block + IntPtr.Size);
            *(IntPtr*)obj = typeof(string).TypeHandle.Value;
            lock (_capacities)
                _capacities.Add(obj, capacity);
            return Unsafe.As<IntPtr, string>(ref obj);
        }

        public static string UnsafeClear(this string buffer)
        {
            SetLength(buffer, 0);
            return buffer;
        }

        public static string UnsafeAppend(this string buffer, string value)
        {
            if (string.IsNullOrEmpty(value))
                return buffer;
            int start = buffer.Length;
            SetLength(buffer, start + value.Length);
            fixed (char* p = buffer)
            {
                for (int i = 0; i < value.Length; i++)
                    p[start + i] = value[i];
            }
            return buffer;
        }

        public static string UnsafeAppend(this string buffer, char value)
        {
            int start = buffer.Length;
            SetLength(buffer, start + 1);
            fixed (char* p = buffer)
                p[start] = value;
            return buffer;
        }

        public static string UnsafeAppend(this string buffer, long value)
        {
            return UnsafeAppend(buffer, value.ToString(CultureInfo.InvariantCulture));
        }

        public static string UnsafeAppend(this string buffer, float value)
        {
            return UnsafeAppend(buffer, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>value with decimals digits after the point.</summary>
        public static string UnsafeAppend(this string buffer, float value, int decimals)
        {
            return UnsafeAppend(buffer, value.ToString("F" + decimals, CultureInfo.InvariantCulture));
        }

        /// <summary>Sets the length of a buffer made by AllocateString, keeping the ending null.</summary>
        private static void SetLength(string buffer, int length)
        {
            IntPtr obj = Unsafe.As<string, IntPtr>(ref buffer);
            int capacity;
            lock (_capacities)
            {
                if (!_capacities.TryGetValue(obj, out capacity))
                    throw new InvalidOperationException("not a buffer of EditableStringExtender.AllocateString");
            }
            if (length > capacity)
                throw new ArgumentOutOfRangeException("length", "the buffer holds " + capacity + " characters");
            fixed (char* p = buffer)
            {
                ((int*)p)[-1] = length;
                p[length] = '\0';
            }
        }
    }
}
