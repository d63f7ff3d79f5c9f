/*
 * Exposes the "EyeStyleTable" data file through one shared instance. Each row offers an integer
 * EyeStyleID, a Colour string taken from the shared string pool, a Tag string, an ItemCost list
 * and a MoneyCost sequence, read from columns 0 to 4. Rows are reached either through the int and
 * uint indexers or through GetByEyeStyleID, which asks the native table for the position of a key.
 * The row array is created on first access, and each row wrapper is created the first time its
 * slot is read. Each column getter reads its native value once and keeps it in a field that starts
 * out null.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EyeStyleTable : IMCppTable
    {
        public static EyeStyleTable singleton { get { return _singleton; } }

        private static readonly EyeStyleTable _singleton = new EyeStyleTable();

        /// <summary>
        /// Runs only while _rows is null. When the game is not in running mode and the file is not
        /// loaded, the file is read first so that Size reflects its rows. The array is then sized
        /// to match, with every slot empty.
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
            _rows = new RowData[tableSize];
        }

        private RowData[] _rows = null;

        /// <summary>
        /// Rejects negative indexes with a log entry and null. Any other index is cast and passed
        /// to the uint indexer.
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
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Out-of-range indexes return null before any allocation happens. For example,
                // with a Size of 5, index 5 or higher is refused.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }

                // A slot is filled on its first request, and the same wrapper is returned until
                // OnClear discards the array.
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
            /// Resolves the native row handle once, and all of the column reads below go through
            /// it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }

            private uint _rowNum = 0;

            /// <summary>
            /// Null marks column 0 as unread, and after the first read the cached int is returned.
            /// </summary>
            private int? EyeStyleIDPointer = null;

            public int EyeStyleID
            {
                get
                {
                    // The same logging-only bounds check appears in every getter. It records the
                    // problem but does not stop the read.
                    if (!(EyeStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EyeStyleID out of index, rowNum={0}", _rowNum);
                    }

                    if (EyeStyleIDPointer == null)
                        EyeStyleIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EyeStyleIDPointer.Value;
                }
            }

            /// <summary>
            /// Holds the resolved text, not the uint key that column 1 stores.
            /// </summary>
            private string ColourPointer = null;

            // 染色ID
            public string Colour
            {
                get
                {
                    if (!(EyeStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Colour out of index, rowNum={0}", _rowNum);
                    }

                    if (ColourPointer == null)
                    {
                        // Column 1 holds a uint key rather than text. StringPoolManager turns that
                        // key into the string that is cached above.
                        var value = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ColourPointer = MSingleton<StringPoolManager>.singleton.GetString(value);
                    }
                    return ColourPointer;
                }
            }

            private string TagPointer = null;

            // tag，用来标识染色区域
            public string Tag
            {
                get
                {
                    if (!(EyeStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Tag out of index, rowNum={0}", _rowNum);
                    }

                    // Column 2 is stored as plain text, so it is read directly, unlike Colour.
                    if (TagPointer == null)
                        TagPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return TagPointer;
                }
            }

            private MSeqList<int> ItemCostPointer = null;

            public MSeqList<int> ItemCost
            {
                get
                {
                    if (!(EyeStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", _rowNum);
                    }

                    // Column 3 is read as an int sequence vector, wrapped, and converted to an
                    // MSeqList once. Later calls return that same list object.
                    if (ItemCostPointer == null)
                        ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return ItemCostPointer;
                }
            }

            private MSeq<int> MoneyCostPointer = null;

            public MSeq<int> MoneyCost
            {
                get
                {
                    if (!(EyeStyleTable.singleton.Size > _rowNum))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("MoneyCost out of index, rowNum={0}", _rowNum);
                    }

                    // Column 4 uses the single int-sequence form and is converted to an MSeq once.
                    if (MoneyCostPointer == null)
                        MoneyCostPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    return MoneyCostPointer;
                }
            }

        }

        public RowData GetByEyeStyleID(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }

            int index = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A non-negative result is a row position, and it is read through the int indexer. A
            // negative result falls through to null.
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
                return "EyeStyleTable";
            }
        }

        public override void OnClear()
        {
            // Once the array is dropped, the next indexer call runs InitRows again and allocates
            // against the current Size.
            _rows = null;
            base.OnClear();
        }
    }
}
