/*
 * Provides cached access to the main UI table, whose rows mostly hold lists of names and icons.
 * Callers use the shared singleton, then an indexer or GetById, which maps an id to a row index
 * and returns the row through the same indexers. Each RowData is built once per index and kept
 * until OnClear. Its list columns are copied from native vectors into arrays on first read and
 * returned as the same array afterwards.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MainUiTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            // Main Ui ID
            private System.Nullable<int> IdPointer;
            // General Interface Resource Name
            private string[] MainLuaUiPointer;
            // MainUi icon
            private int[] MainIconPointer;
            // The standard UI resource name for MainUi extension
            private string[] ExtraUiPointer;
            // Individual UI panel names
            private string[] IndividualPanelNamesPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            // Main Ui ID
            public int Id
            {
                get
                {
                    // Column 0; cached after the first read even when it is 0.
                    if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }

            // General Interface Resource Name
            public string[] MainLuaUi
            {
                get
                {
                    // Column 1 is a string vector copied into an array on first read; the same
                    // array is returned later, so any change a caller makes to it is seen by later
                    // readers.
                    if (MainLuaUiPointer == null) MainLuaUiPointer = (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 1))).VectorToArray();
                    return MainLuaUiPointer;
                }
            }

            // MainUi icon
            public int[] MainIcon
            {
                get
                {
                    // Icons are in column 3, while IndividualPanelNames reads column 2, so the
                    // column order differs from the property order.
                    if (MainIconPointer == null) MainIconPointer = (new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3))).VectorToArray();
                    return MainIconPointer;
                }
            }

            // The standard UI resource name for MainUi extension
            public string[] ExtraUi
            {
                get
                {
                    if (ExtraUiPointer == null) ExtraUiPointer = (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 4))).VectorToArray();
                    return ExtraUiPointer;
                }
            }

            // Individual UI panel names
            public string[] IndividualPanelNames
            {
                get
                {
                    // Column 2, converted the same way as MainLuaUi.
                    if (IndividualPanelNamesPointer == null) IndividualPanelNamesPointer = (new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 2))).VectorToArray();
                    return IndividualPanelNamesPointer;
                }
            }


        }

        public static MainUiTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Single shared instance created at type initialisation.
        /// </summary>
        private static readonly MainUiTableEditor _singleton = new MainUiTableEditor();

        private RowData[] _rows;

        /// <summary>
        /// Sizes the row cache from Size on first indexed access; an existing cache is kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            uint sz = Size;
            _rows = new RowData[sz];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negative indices log an error and return null; others are checked against Size
                // by the uint indexer.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Valid range is 0 to Size - 1; out-of-range requests log and return null instead
                // of throwing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Row objects are created lazily and reused for later lookups of the same index.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MainUiTable";
            }
        }

        public override void OnClear()
        {
            // Forgetting the rows here makes the next access rebuild them.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(System.Int32 key)
        {
            if (Size == 0) return null;

            // A negative row index means the id is absent and yields null.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0) return this[idx];
            return null;
        }
    }
}
