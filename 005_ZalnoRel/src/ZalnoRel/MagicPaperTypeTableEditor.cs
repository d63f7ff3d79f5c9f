/*
 * Gives typed, cached read access to the rows of the magic paper table held behind tableDataPtr.
 * Callers reach the shared instance through singleton, then ask for a row by index through either
 * indexer or by id through GetByMagicPaperID, which resolves the id to an index and goes through
 * the same indexers. Each row object is created on first request and kept in _rows until OnClear
 * drops the cache. A RowData keeps the native row handle and reads a column only the first time
 * its property is asked for.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MagicPaperTypeTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One table row; every backing field starts empty (no value or null) and is filled on the
        /// first read of its property, so columns nobody reads are never fetched.
        /// </summary>
        public class RowData
        {
            // Id
            private System.Nullable<int> MagicPaperIDPointer;
            // The buff obtained after activating the Magic Paper
            private System.Nullable<int> MagicPaperBuffPointer;
            // Video id
            private string MagicPaperVideoPointer;
            private MSeqList<int> MagicPaperExpendPointer;
            // Title name
            private string MagicPaperTItlePointer;
            // TreasureWord
            private string MagicPaperTextPointer;
            // Disappear and reappear after some time
            private System.Nullable<int> MagicPaperDisTimePointer;
            // Special Effect
            private string MagicPaperEffectsPointer;

            /// <summary>
            /// Native row handle, taken once in the constructor and used by every column read
            /// below.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            // Id
            public int MagicPaperID
            {
                get
                {
                    // Column 0; once loaded the value is kept even when it is 0, because HasValue,
                    // not the number, marks it as read.
                    if (!MagicPaperIDPointer.HasValue) MagicPaperIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return MagicPaperIDPointer.Value;
                }
            }

            // The buff obtained after activating the Magic Paper
            public int MagicPaperBuff
            {
                get
                {
                    // Column indices do not follow property order: the buff is column 2, while
                    // MagicPaperText reads column 1.
                    if (!MagicPaperBuffPointer.HasValue) MagicPaperBuffPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return MagicPaperBuffPointer.Value;
                }
            }

            // Video id
            public string MagicPaperVideo
            {
                get
                {
                    // A column that comes back null is not cached and is fetched again on the next
                    // read.
                    if (MagicPaperVideoPointer == null) MagicPaperVideoPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return MagicPaperVideoPointer;
                }
            }

            public MSeqList<int> MagicPaperExpend
            {
                get
                {
                    // Column 4 is a sequence vector that is wrapped and converted to an MSeqList
                    // on first read; later reads return that same list object.
                    if (ReferenceEquals(MagicPaperExpendPointer, null)) MagicPaperExpendPointer = (new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4))).SequenceVectorToMSeqList();
                    return MagicPaperExpendPointer;
                }
            }

            // Title name
            public string MagicPaperTItle
            {
                get
                {
                    if (MagicPaperTItlePointer == null) MagicPaperTItlePointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    return MagicPaperTItlePointer;
                }
            }

            // TreasureWord
            public string MagicPaperText
            {
                get
                {
                    if (MagicPaperTextPointer == null) MagicPaperTextPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return MagicPaperTextPointer;
                }
            }

            // Disappear and reappear after some time
            public int MagicPaperDisTime
            {
                get
                {
                    if (!MagicPaperDisTimePointer.HasValue) MagicPaperDisTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return MagicPaperDisTimePointer.Value;
                }
            }

            // Special Effect
            public string MagicPaperEffects
            {
                get
                {
                    if (MagicPaperEffectsPointer == null) MagicPaperEffectsPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    return MagicPaperEffectsPointer;
                }
            }


        }

        public static MagicPaperTypeTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Built once at type initialisation, so all callers share this instance and its row cache.
        /// </summary>
        private static readonly MagicPaperTypeTableEditor _singleton = new MagicPaperTypeTableEditor();

        private RowData[] _rows;

        /// <summary>
        /// Sizes the row cache from Size at the moment of the first indexed access, one slot per
        /// row; does nothing if the cache already exists.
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
                // Non-negative values go to the uint indexer, which does the bounds check; idx -1
                // logs "MagicPaperTypeTable get idx[-1] < 0" and returns null.
                if (idx >= 0) return this[(uint)idx];
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // Valid indices run from 0 to Size - 1; with Size 4, idx 4 logs an error and
                // yields null instead of throwing.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null) InitRows();
                // Each row object is built once and reused, so repeated lookups of an index return
                // the same instance with its cached columns.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);

                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "MagicPaperTypeTable";
            }
        }

        public override void OnClear()
        {
            // Clears the row cache first so the next indexed access rebuilds it from the table as
            // it then is.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByMagicPaperID(System.Int32 key)
        {
            // An empty table returns null without asking the native side for a key lookup.
            if (Size == 0) return null;

            // A negative row index means the key is absent and yields null; otherwise the row
            // comes through the int indexer and its cache.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0) return this[idx];
            return null;
        }
    }
}
