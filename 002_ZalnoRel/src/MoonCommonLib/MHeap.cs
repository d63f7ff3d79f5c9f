/*
 * Keeps the heap in a list laid out as a binary tree: the children of index i sit at 2i+1 and
 * 2i+2, and each parent compares no greater than its children.
 */
using System;
using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// A binary heap with the smallest item (by CompareTo) on top.
    /// </summary>
    public class MHeap<T> where T : IComparable<T>
    {
        private readonly List<T> _items = new List<T>();

        public int HeapSize
        {
            get { return _items.Count; }
        }

        public T Peek()
        {
            // On an empty heap, Peek and PopHeap index past the list and throw
            // ArgumentOutOfRangeException.
            return _items[0];
        }

        public void PushHeap(T item)
        {
            _items.Add(item);
            int i = _items.Count - 1;
            while (i > 0)
            {
                int parent = (i - 1) / 2;
                // Sift-up stops on equal items. Pushing 1 onto [3,5] puts it at index 2; its
                // parent, index 0, holds 3, which is greater, so they swap and the list becomes
                // [1,5,3].
                if (_items[parent].CompareTo(_items[i]) <= 0)
                    break;
                Swap(i, parent);
                i = parent;
            }
        }

        public T PopHeap()
        {
            T top = _items[0];
            int last = _items.Count - 1;
            // The last item fills the root and then sinks down. With a single item, the root is
            // removed and the loop ends at once.
            _items[0] = _items[last];
            _items.RemoveAt(last);
            int i = 0;
            while (true)
            {
                int left = i * 2 + 1, right = left + 1, smallest = i;
                if (left < _items.Count && _items[left].CompareTo(_items[smallest]) < 0)
                    smallest = left;
                if (right < _items.Count && _items[right].CompareTo(_items[smallest]) < 0)
                    smallest = right;
                // The item stops sinking once neither child is smaller.
                if (smallest == i)
                    break;
                Swap(i, smallest);
                i = smallest;
            }
            return top;
        }

        public void Clear()
        {
            _items.Clear();
        }

        private void Swap(int a, int b)
        {
            T t = _items[a];
            _items[a] = _items[b];
            _items[b] = t;
        }
    }
}
