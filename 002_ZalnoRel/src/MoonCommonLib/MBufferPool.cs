using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Arrays kept by length for reuse: AllocBuffer hands back a freed array of at least the asked
    /// length (lengths are rounded up to a power of two), FreeBuffer takes one back. GetBuffer and
    /// ReturnBuffer do the same for MBuffer lists.
    /// </summary>
    public class MBufferPool<T>
    {
        private readonly Dictionary<int, Stack<T[]>> _arrays = new Dictionary<int, Stack<T[]>>();

        private static int RoundUp(int length)
        {
            int size = 1;
            while (size < length)
                size <<= 1;
            return size;
        }

        public T[] AllocBuffer(int length)
        {
            int size = RoundUp(length);
            Stack<T[]> stack;
            if (_arrays.TryGetValue(size, out stack) && stack.Count > 0)
                return stack.Pop();
            return new T[size];
        }

        public void FreeBuffer(T[] buffer)
        {
            if (buffer == null || buffer.Length != RoundUp(buffer.Length))
                return;
            System.Array.Clear(buffer, 0, buffer.Length);
            Stack<T[]> stack;
            if (!_arrays.TryGetValue(buffer.Length, out stack))
            {
                stack = new Stack<T[]>();
                _arrays.Add(buffer.Length, stack);
            }
            if (!stack.Contains(buffer))
                stack.Push(buffer);
        }

        /// <summary>Makes count arrays of length size ready in advance.</summary>
        public void Preload(int size, int count)
        {
            var arrays = new T[count][];
            for (int i = 0; i < count; i++)
                arrays[i] = AllocBuffer(size);
            for (int i = 0; i < count; i++)
                FreeBuffer(arrays[i]);
        }

        public MBuffer<T> GetBuffer(int length)
        {
            return new MBuffer<T>(AllocBuffer(length));
        }

        public void ReturnBuffer(MBuffer<T> buffer)
        {
            if (buffer == null)
                return;
            FreeBuffer(buffer.Buffer);
            buffer.Buffer = null;
            buffer.Count = 0;
        }
    }
}
