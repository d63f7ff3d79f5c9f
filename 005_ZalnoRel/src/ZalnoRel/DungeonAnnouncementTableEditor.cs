/*
 * Gives typed, read-only access to the rows of DungeonAnnouncementTable through the native table
 * handle held by the base class. Rows are reached only by position, through the two indexers;
 * there is no key lookup. The singleton creates each row wrapper on its first request, and each
 * wrapper reads its three columns on first use and caches them.
 */
using MoonCommonLib;
using ROGameLibs;
using ZalnoRel;

namespace ZalnoRel
{
    public class DungeonAnnouncementTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// One row: AnnouncementId is column 0, TextId is column 1 and Args is column 2.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            public int AnnouncementId
            {
                get{ 
                    // The nullable cache lets a stored 0 count as already read.
                    if (!AnnouncementIdPointer.HasValue) 
                    {
                        AnnouncementIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0u); 
                    }
                    return AnnouncementIdPointer.Value;
                }
            }

            public string TextId
            {
                get
                {
                    if(TextIdPointer == null)
                    { 
                        // Column 1 holds a string-pool position, which the pool singleton resolves
                        // to the text.
                        uint pos = RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        TextIdPointer = MSingleton<StringPoolManager>.singleton.GetString(pos);
                    }
                    return TextIdPointer;
                }
            }

            public int Args
            {
                get{ 
                    if (!ArgsPointer.HasValue) 
                    {
                        ArgsPointer = RowDataProxy.GetValueInt(RowDataPtr, 2u); 
                    }
                    return ArgsPointer.Value;
                }
            }

            private int? AnnouncementIdPointer = null;
            private string TextIdPointer = null;
            private int? ArgsPointer = null;

        }
        /// <summary>
        /// Wrapper slots by row number; null until the first index access and again after OnClear.
        /// </summary>
        private DungeonAnnouncementTableEditor.RowData[] _rows;

        private static readonly DungeonAnnouncementTableEditor _singleton = new DungeonAnnouncementTableEditor();
        public static DungeonAnnouncementTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sizes the slot array from Size the first time it is needed and keeps an existing array.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) 
            {
                return;
            }
            var rowCount = base.Size;
            _rows = new DungeonAnnouncementTableEditor.RowData[rowCount];
        }

        public DungeonAnnouncementTableEditor.RowData this[int idx]
        {
            get{ 
                // A negative index is logged and returns null.
                if(idx >= 0)
                {
                    return this[(uint)idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }

        public DungeonAnnouncementTableEditor.RowData this[uint idx]
        {
            get
            { 
                // An index at or above Size is logged with the size and returns null. The array
                // and the wrapper are made only when first needed.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new DungeonAnnouncementTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "DungeonAnnouncementTable"; } }

        /// <summary>
        /// Resets the wrapper cache before the base clear.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
    }
}
