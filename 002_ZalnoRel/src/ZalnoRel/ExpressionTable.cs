/*
 * Gives position-based and ID-based access to the rows of the "ExpressionTable" data file through
 * one shared instance. Each row exposes an integer ID and two strings, read from columns 0, 1 and
 * 2. The uint indexer allocates the row array on first use through InitRows, then fills each slot
 * the first time that row is asked for. GetByID gets a row position from TableDataProxy and reads
 * that row through the int indexer. OnClear drops the array, so the next access rebuilds it
 * against the current Size.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ExpressionTable : IMCppTable
    {
        public static ExpressionTable singleton { get { return _singleton; } }

        private static readonly ExpressionTable _singleton = new ExpressionTable();

        /// <summary>
        /// Does nothing once _rows exists. Outside game-running mode, a table that is not loaded
        /// yet is read from FileName first, so the Size used below matches the file.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            uint tableSize = Size;
            // The array starts as one empty slot per row. An empty table gives a zero-length
            // array, and any index then fails the Size check in the uint indexer before it reaches
            // the array.
            _rows = new RowData[tableSize];
        }

        private RowData[] _rows = null;

        /// <summary>
        /// A negative index gets a log entry and null. Any other index is passed to the uint
        /// indexer, and GetByID reaches its rows through here.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // The negative check above guarantees that this cast keeps the value. For example,
                // -1 is rejected there rather than turning into 4294967295 here.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The range check runs before InitRows, so an out-of-range index returns null
                // without allocating anything. With a Size of 3, index 3 logs an error and returns
                // null.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // Each slot's wrapper is created once and the same object is returned until
                // OnClear.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        public class RowData
        {
            /// <summary>
            /// Fetches the native row handle once. Every column getter below reads through this
            /// handle.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;

            /// <summary>
            /// Null means column 0 has not been read yet. The first read stores the value, and
            /// later reads return the cached value.
            /// </summary>
            private int? IDPointer = null;

            public int ID
            {
                get
                {
                    // This bounds check only writes a log entry and does not stop the value from
                    // being read.
                    if (!(ExpressionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            // 图集名
            private string AtlasPointer = null;

            public string Atlas
            {
                get
                {
                    if (!(ExpressionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    }

                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return AtlasPointer;
                }
            }

            // 精灵名
            private string ExpressionNamePointer = null;

            public string ExpressionName
            {
                get
                {
                    if (!(ExpressionTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ExpressionName out of index, rowNum={0}", _rowNum);
                    }

                    if (ExpressionNamePointer == null)
                        ExpressionNamePointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return ExpressionNamePointer;
                }
            }

        }

        public RowData GetByID(int key)
        {
            // An empty table returns null before the native lookup is ever called.
            if (Size == 0)
            {
                return null;
            }

            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative position is taken to mean that no row has this ID.
            if (index >= 0)
            {
                return this[index];
            }

            return null;
        }

        public override string FileName
        {
            get
            {
                return "ExpressionTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
    }
}
