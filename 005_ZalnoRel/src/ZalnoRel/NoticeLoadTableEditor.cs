/*
 * Gives read access to the NoticeLoadTable data through one shared instance, which returns RowData
 * wrappers by row position or by NoticeLoadID. The indexers check the position against Size and
 * build each RowData only on first request. The wrapper is kept in a per-position cache that
 * OnClear drops. GetByNoticeLoadID converts the key into a row position through TableDataProxy and
 * then uses the int indexer. Each RowData reads its three columns lazily and keeps the first value
 * read.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel.Table;

namespace ZalnoRel
{
    public class NoticeLoadTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Per-position cache of wrappers, null until the first indexer read and again after
        /// OnClear.
        /// </summary>
        private NoticeLoadTableEditor.RowData[] _rows = null;
        
        /// <summary>
        /// 实例
        /// </summary>
        private static readonly NoticeLoadTableEditor _singleton = new NoticeLoadTableEditor();

        public static NoticeLoadTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// The slot count comes from Size when this first runs, and a cache that already exists is
        /// left untouched.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = Size;
            _rows = new NoticeLoadTableEditor.RowData[size];
        }

        /// <summary>
        /// A negative position is logged and gives null before any cast to uint happens.
        /// </summary>
        public NoticeLoadTableEditor.RowData this[int idx]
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

        /// <summary>
        /// Example with Size 5: idx 7 is logged and gives null. On the first call, idx 0 allocates
        /// five slots and builds only the wrapper for row 0.
        /// </summary>
        public NoticeLoadTableEditor.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (null == _rows)
                {
                    InitRows();
                }
                if (null == _rows[idx])
                {
                    _rows[idx] = new NoticeLoadTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        
        public override string FileName
        {
            get
            {
                return "NoticeLoadTable";
            }
        }

        /// <summary>
        /// Clearing _rows makes the next read build fresh wrappers from the table data then
        /// present.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Returns null on an empty table without calling the proxy, and also when the lookup
        /// yields a negative row id.
        /// </summary>
        public NoticeLoadTableEditor.RowData GetByNoticeLoadID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
			
            int rowIndex = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowIndex >= 0)
                return this[rowIndex];
            return null;
        }
        
        /// <summary>
        /// line
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Value columns use nullable fields, so 0 is cached like any other value. The sequence
            /// column uses null as "not read yet".
            /// </summary>
            private int? NoticeLoadIDPointer;
            private MSeq<int> LoadLevelLimitPointer;
            private int? NoticeLoadContentPointer;

            /// <summary>
            /// rowDataPtr
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Fetches the row handle once, and the three properties read columns 0, 1 and 2 from
            /// it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int NoticeLoadID
            {
                get
                {
                    if (!NoticeLoadIDPointer.HasValue)
                    {
                        NoticeLoadIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    }
                    return NoticeLoadIDPointer.Value;
                }
            }

            public MSeq<int> LoadLevelLimit
            {
                get
                {
                    // The object cast keeps this a plain reference check, so no == operator on
                    // MSeq takes part.
                    if ((object)LoadLevelLimitPointer == null)
                    {
                        LoadLevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 1u)));
                    }
                    return LoadLevelLimitPointer;
                }
            }

            public int NoticeLoadContent
            {
                get
                {
                    if (!NoticeLoadContentPointer.HasValue)
                    {
                        NoticeLoadContentPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    }
                    return NoticeLoadContentPointer.Value;
                }
            }
        }
    }
}
