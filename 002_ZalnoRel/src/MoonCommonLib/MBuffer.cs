/*
 * A list whose backing array Buffer comes from an MBufferPool. The first Count slots hold items;
 * RemoveAt and Clear reset freed slots to default.
 */
using System;

namespace MoonCommonLib
{
    /// <summary>
    /// A growable list over an array taken from an MBufferPool; Buffer is that array.
    /// </summary>
    public class MBuffer<T>
    {
        public T[] Buffer;
        public int Count;

        public MBuffer(T[] buffer)
        {
            Buffer = buffer;
        }

        public T this[int index]
        {
            get
            {
                // Casting to uint turns a negative index into a large value, so one compare
                // rejects both negative and too-large indexes.
                if ((uint)index >= (uint)Count)
                    throw new ArgumentOutOfRangeException("index");
                return Buffer[index];
            }
            set
            {
                if ((uint)index >= (uint)Count)
                    throw new ArgumentOutOfRangeException("index");
                Buffer[index] = value;
            }
        }

        public void Add(T item)
        {
            // An empty array grows to 4, and a full one doubles: 8 becomes 16. Array.Resize puts a
            // new array into Buffer.
            if (Count == Buffer.Length)
                Array.Resize(ref Buffer, Math.Max(4, Buffer.Length * 2));
            Buffer[Count++] = item;
        }

        public void RemoveAt(int index)
        {
            if ((uint)index >= (uint)Count)
                throw new ArgumentOutOfRangeException("index");
            Count--;
            // The later items shift down by one. Removing index 1 from 5 items copies 3 items and
            // leaves Count at 4.
            if (index < Count)
                Array.Copy(Buffer, index + 1, Buffer, index, Count - index);
            Buffer[Count] = default(T);
        }

        public bool Remove(T item)
        {
            // The search covers only the live slots, from 0 up to Count.
            int index = Array.IndexOf(Buffer, item, 0, Count);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void Clear()
        {
            Array.Clear(Buffer, 0, Count);
            Count = 0;
        }
    }
}
