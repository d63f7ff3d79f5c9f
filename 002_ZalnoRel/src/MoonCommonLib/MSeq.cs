namespace MoonCommonLib
{
    /// <summary>
    /// A fixed-length sequence read from a table cell (at most 255 items).
    /// </summary>
    public class MSeq<T>
    {
        private readonly T[] _items;

        public MSeq(byte count)
        {
            _items = new T[count];
        }

        public int Capacity
        {
            get { return _items.Length; }
        }

        public int Count
        {
            get { return _items.Length; }
        }

        public T this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }
    }
}
