/*
 * Gives read-only, lazily built access to the rows of the table named by FileName, where each row
 * has a string Filter and an int SortID. One shared instance hands out RowData objects through two
 * indexers. Each RowData takes its row handle when it is built and caches each column value after
 * the first read, so later reads do not go back to the table. OnClear drops the row cache, so rows
 * are built again from whatever table data is present afterwards.
 */
using ROGameLibs;
using MoonCommonLib;
using SLua;

namespace ZalnoRel
{
    public class CommoditSortTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Holds the filter text once it has been read. Null means not read yet, so if the
            /// string pool returns null, the pool is asked again on every access.
            /// </summary>
            private string FilterPointer;
            /// <summary>
            /// Stays empty until the first SortID read and then holds column 1's value for the life
            /// of this RowData.
            /// </summary>
            private int? SortIDPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            /// <summary>
            /// Takes the row handle for rowNum once; every column getter below reads through this
            /// handle and not through the table.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public string Filter
            {
                get
                {
                    if (FilterPointer == null)
                    {
                        // Column 0 holds an index into the shared string pool rather than the text
                        // itself; the pool turns that index into the string.
                        uint tempStringIndex = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                        FilterPointer = MSingleton<StringPoolManager>.singleton.GetString(tempStringIndex);
                    }

                    return FilterPointer;
                }
            }

            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }

                    return SortIDPointer.Value;
                }

            }
        }

        #region Singleton
        public static CommoditSortTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Created when the type initializes, so every caller shares this instance and its row
        /// cache.
        /// </summary>
        private static readonly CommoditSortTableEditor _singleton = new CommoditSortTableEditor();
        #endregion
         
        #region Row
        private RowData[] _rows;
        private void InitRows()
        {
            // Returns early if the array already exists, so rows built before a second call are
            // kept.
            if (_rows != null) return;

            var _size = Size;
            // The array length is fixed to Size at this moment and does not change until OnClear
            // sets the array back to null.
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
                // Reached only when idx is 0 or more, so the cast to uint keeps the same value.
                return this[(uint)idx];
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // Valid indexes run from 0 to Size-1. With Size 3, index 3 logs an error and
                // returns null instead of throwing.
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
                    // A row object is built on its first request and reused after that, so rows
                    // that are never asked for cost nothing.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }

        }

        #endregion
         
        public override string FileName => "CommoditSortTable";

        public override void OnClear()
        {
            // Without this reset, the cache would keep rows and an array length taken from the
            // table before it was cleared.
            _rows = null;

            base.OnClear();
        }
    }
}
