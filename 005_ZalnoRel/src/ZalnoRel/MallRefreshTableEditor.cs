/*
 * Gives cached access to the mall refresh table, each row holding an id and two integer sequences.
 * The shared singleton returns rows through its indexers or by id through GetByMajorID, which
 * resolves the id to a row index first. Row objects live in _rows from first request until
 * OnClear. Their sequence columns are converted to MSeq values on first read and returned
 * unchanged afterwards.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MallRefreshTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            // Main Id
            private System.Nullable<int> MajorIDPointer;
            // Refresh time
            private MSeq<int> RefreshTimePointer;
            // Cost item
            private MSeq<int> CostItemPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            // Main Id
            public int MajorID
            {
                get
                {
                    // Column 0; cached after the first read, even when it is 0.
                    if (!MajorIDPointer.HasValue) MajorIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return MajorIDPointer.Value;
                }
            }

            // Refresh time
            public MSeq<int> RefreshTime
            {
                get
                {
                    // Column 1 is an integer sequence wrapped and converted to an MSeq once; the
                    // same object is returned afterwards.
                    if (ReferenceEquals(RefreshTimePointer, null)) RefreshTimePointer = (new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1))).SequenceToMSeq();
                    return RefreshTimePointer;
                }
            }

            // Cost item
            public MSeq<int> CostItem
            {
                get
                {
                    // Column 2, converted and cached the same way as RefreshTime.
                    if (ReferenceEquals(CostItemPointer, null)) CostItemPointer = (new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 2))).SequenceToMSeq();
                    return CostItemPointer;
                }
            }


        }

        public static MallRefreshTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Created once at type initialisation; every caller shares it.
        /// </summary>
        private static readonly MallRefreshTableEditor _singleton = new MallRefreshTableEditor();

        private RowData[] _rows;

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
                // Negative indices log and return null; others go to the bounds-checked uint
                // indexer.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Valid indices are 0 to Size - 1; anything past that logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Row objects are made on first request and reused afterwards.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MallRefreshTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the cache here makes the next lookup build fresh rows.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByMajorID(System.Int32 key)
        {
            if (Size == 0) return null;

            // A negative row index means the id is absent and yields null.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0) return this[idx];
            return null;
        }
    }
}
