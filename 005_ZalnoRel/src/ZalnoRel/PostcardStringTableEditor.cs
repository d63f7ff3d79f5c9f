/*
 * Gives read access to the PostcardStringTable as a shared instance, with rows wrapped on demand
 * and cached by position. GetByChapter gets a row number for an int key from TableDataProxy and
 * then goes through the int indexer, which forwards to the bounds-checked uint indexer. OnClear
 * drops the cached wrappers.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class PostcardStringTableEditor : IMCppEditorTable
    {
        private static readonly PostcardStringTableEditor _singleton = new PostcardStringTableEditor();
        public static PostcardStringTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        public override string FileName
        {
            get
            {
                return "PostcardStringTable";
            }
        }

        /// <summary>
        /// Wraps one row with columns 0 to 4; each property caches its value after the first read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private int? ChapterPointer;
            public int Chapter
            {
                get
                {
                    if (!ChapterPointer.HasValue) ChapterPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ChapterPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 1 holds a uint string-pool id that is resolved through StringPoolManager,
            /// while Atlas and Icon are read directly as strings.
            /// </summary>
            private string NamePointer;
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        var tempPtr1 = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(tempPtr1);
                    }
                    return NamePointer;
                }
            }
            
            private string AtlasPointer;
            public string Atlas
            {
                get
                {
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return AtlasPointer;
                }
            }
            
            private string IconPointer;
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return IconPointer;
                }
            }
            
            private int? UnlockLevelPointer;
            public int UnlockLevel
            {
                get
                {
                    if (!UnlockLevelPointer.HasValue) UnlockLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return UnlockLevelPointer.Value;
                }
            }
            

        }
        /// <summary>
        /// Position-indexed row cache; null until the first in-range access and reset by OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // The negative check must come before the cast, because (uint)-1 becomes
                // 4294967295 and would be logged as too large instead of as negative.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;
                }
                else
                {
                    if (_rows == null)
                        InitRows();

                    // Each position gets one wrapper; for example, two calls to this[1] return the
                    // same RowData.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
            }
        }

        public override void OnClear()
        {
            // Clearing the array means the next access rebuilds it from the current Size and
            // creates new wrappers.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByChapter(int key)
        {
            if (this.Size == 0) return null;
            // A negative row number counts as no match and gives null; an empty table returns null
            // before this lookup.
            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
