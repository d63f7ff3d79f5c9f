/*
 * Gives read-only, lazily cached access to the five-column table named by FileName: four ints and
 * one double per row. One shared instance returns RowData objects by position through two
 * indexers, or by key through GetByConsumableID, which resolves the key to a row position with the
 * table's int lookup and then goes through the same indexer. Each column is read only the first
 * time its property is used and then held in a nullable field. OnClear drops all cached rows.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class ComposeTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Every nullable field here is empty until its property is first read, so the row
            /// proxy is called at most once per column for each RowData.
            /// </summary>
            private int? ConsumableIDPointer;
            private int? quantityPointer;
            private double? SuccessfulProbabilityPointer;
            private int? ObtainIDPointer;
            private int? ComposeClassifyPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Takes the row handle for rowNum once; every getter reads through this handle with a
            /// fixed column number.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int ConsumableID
            {
                get
                {
                    if (!ConsumableIDPointer.HasValue)
                    {
                        // Column 0 is the key that GetByConsumableID matches.
                        ConsumableIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return ConsumableIDPointer.Value;
                }

            }

            public int quantity
            {
                get
                {
                    if (!quantityPointer.HasValue)
                    {
                        quantityPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return quantityPointer.Value;
                }

            }

            public double SuccessfulProbability
            {
                get
                {
                    if (!SuccessfulProbabilityPointer.HasValue)
                    {
                        // Column 2 is the only column read as a double. Its value is cached in a
                        // double? field so that a stored 0.0 still counts as read.
                        SuccessfulProbabilityPointer = RowDataProxy.GetValueDouble(RowDataPtr, 2);
                    }

                    return SuccessfulProbabilityPointer.Value;
                }

            }

            public int ObtainID
            {
                get
                {
                    if (!ObtainIDPointer.HasValue)
                    {
                        ObtainIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }

                    return ObtainIDPointer.Value;
                }

            }

            public int ComposeClassify
            {
                get
                {
                    if (!ComposeClassifyPointer.HasValue)
                    {
                        // Column 4 is read here as an int, separately from any other table.
                        ComposeClassifyPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }

                    return ComposeClassifyPointer.Value;
                }

            }

        }

        #region Singleton
        public static ComposeTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Created when the type initializes and shared by all callers, together with its row
        /// cache.
        /// </summary>
        private static readonly ComposeTableEditor _singleton = new ComposeTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // Keeps an existing array so that rows already built are not discarded.
            if (_rows != null) return;

            var _size = Size;
            _rows = new RowData[_size];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Reached only when idx is 0 or more, so the cast to uint keeps the value.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // The bound check comes first. With Size 0, every request logs an error and
                // returns null before any array is made.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // The row object is created on first use. Later calls with the same index
                    // return the same cached object.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }

        }
		
        public RowData GetByConsumableID(int key)
        {
            // Returns null for an empty table without calling the lookup.
            if (Size == 0) return null;
            var idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative result is treated as not found. For example, if key 5 is at row 2, the
            // lookup returns 2 and the indexer returns row 2.
            if (idx >= 0)
            {
                return this[idx];
            }

            return null;

        }	

        #endregion
         
        public override string FileName => "ComposeTable";

        public override void OnClear()
        {
            // Resetting the array means the next access rebuilds the cache with the Size present
            // after clearing.
            _rows = null;

            base.OnClear();
        }
    }
}
