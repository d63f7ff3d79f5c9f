/*
 * Looks up name and value pairs in a native table, with rows reached by position or by a string
 * name. Both columns are plain strings read on first use and cached in the RowData, which the
 * indexers create once per row index and keep until OnClear. GetByName asks TableDataProxy for the
 * row number of a string key and then reads that row through the int indexer.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BusinessGlobalTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Null means the column has not been read yet; a null from the row is not cached, so
            /// the row is queried again next time.
            /// </summary>
            private string NamePointer;
            private string ValuePointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }

                    return NamePointer;
                }
            }
            public string Value
            {
                get
                {
                    if (ValuePointer == null)
                    {
                        // Column 1 is returned as a raw string; any parsing into numbers or other
                        // types is left to the caller.
                        ValuePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }

                    return ValuePointer;
                }
            }
        }

        private static readonly BusinessGlobalTableEditor _singleton = new BusinessGlobalTableEditor();
        public static BusinessGlobalTableEditor singleton
        {
            get { return _singleton; }
        }

        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            var size_u32 = Size;
            // Slots start null and are filled one by one, so reading a single row builds only that
            // RowData.
            _rows = new RowData[size_u32];
        }

        public RowData this[int idx]
        {
            get {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(System.UInt32)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            get
            {
                // An index equal to Size or beyond logs an error and returns null; for example,
                // with Size 4, index 4 fails.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                    InitRows();

                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// Empties the row cache so the next indexed read rebuilds it from the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        public RowData GetByName(string key)
        {
            if (Size == 0)
            {
                return null;
            }

            // The key is matched as a string instead of an int; a negative result means no row has
            // that name.
            int rowNum = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }

        public override string FileName
        {
            get { return "BusinessGlobalTable"; }
        }
    }
}
