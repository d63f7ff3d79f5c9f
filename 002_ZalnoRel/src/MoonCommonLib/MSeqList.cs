namespace MoonCommonLib
{
    /// <summary>
    /// A table cell holding rows of equal-length sequences: rows by columns.
    /// </summary>
    public class MSeqList<T>
    {
        private readonly T[,] _items;

        public MSeqList(ushort count, byte dim)
        {
            _items = new T[count, dim];
        }

        public int Capacity
        {
            get { return _items.GetLength(0); }
        }

        public int Count
        {
            get { return _items.GetLength(0); }
        }

        public int Dim
        {
            get { return _items.GetLength(1); }
        }

        /// <summary>The first column of row index.</summary>
        public T this[int index]
        {
            get { return _items[index, 0]; }
        }

        public T this[int index, int dim]
        {
            get { return _items[index, dim]; }
            set { _items[index, dim] = value; }
        }
    }
}
