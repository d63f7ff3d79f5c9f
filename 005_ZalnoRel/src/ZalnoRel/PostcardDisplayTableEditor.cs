/*
 * Gives read access to the PostcardDisplayTable as a shared instance, wrapping native rows in
 * RowData objects that read their columns once and then cache them. Access by position goes from
 * the int indexer to the uint indexer, which checks bounds, allocates _rows from Size on first use
 * and creates a wrapper only for the position asked for. GetByID gets a row number for an int key
 * from TableDataProxy and then uses the same indexers. OnClear drops the cached wrappers so later
 * lookups start fresh.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class PostcardDisplayTableEditor : IMCppEditorTable
    {
        private static readonly PostcardDisplayTableEditor _singleton = new PostcardDisplayTableEditor();
        public static PostcardDisplayTableEditor singleton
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
                return "PostcardDisplayTable";
            }
        }

        /// <summary>
        /// Wraps one row; its properties read fixed column positions from 0 for ID to 7 for
        /// SmallPicIcon.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// The nullable field stays null until the first read of ID, after which the stored
            /// value is returned without another call to RowDataProxy.
            /// </summary>
            private int? IDPointer;
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue) IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            
            private int? TargetPointer;
            public int Target
            {
                get
                {
                    if (!TargetPointer.HasValue) TargetPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TargetPointer.Value;
                }
            }
            
            private int? AwardidPointer;
            public int Awardid
            {
                get
                {
                    if (!AwardidPointer.HasValue) AwardidPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return AwardidPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 3 is read as a bool through GetValueBool and cached the same way as the int
            /// columns.
            /// </summary>
            private bool? ShowMoveButtonPointer;
            public bool ShowMoveButton
            {
                get
                {
                    if (!ShowMoveButtonPointer.HasValue) ShowMoveButtonPointer = RowDataProxy.GetValueBool(RowDataPtr, 3);
                    return ShowMoveButtonPointer.Value;
                }
            }
            
            private int? ChapterPointer;
            public int Chapter
            {
                get
                {
                    if (!ChapterPointer.HasValue) ChapterPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return ChapterPointer.Value;
                }
            }
            
            /// <summary>
            /// String columns use a null reference as the not-read marker, so a string is cached
            /// only when the read gives a non-null value.
            /// </summary>
            private string ResPointer;
            public string Res
            {
                get
                {
                    if (ResPointer == null)
                    {
                        ResPointer = RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return ResPointer;
                }
            }
            
            private string SmallPicAtlasPointer;
            public string SmallPicAtlas
            {
                get
                {
                    if (SmallPicAtlasPointer == null)
                    {
                        SmallPicAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return SmallPicAtlasPointer;
                }
            }
            
            private string SmallPicIconPointer;
            public string SmallPicIcon
            {
                get
                {
                    if (SmallPicIconPointer == null)
                    {
                        SmallPicIconPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return SmallPicIconPointer;
                }
            }
            

        }
        /// <summary>
        /// One slot per row, created by InitRows with length Size on the first in-range access and
        /// reset to null by OnClear.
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
                // Negatives are rejected here, because after the uint cast -1 would become
                // 4294967295 and fail the size check with a misleading message.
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
                // Out-of-range positions log through MDebug and return null, so the result must be
                // checked for null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;
                }
                else
                {
                    if (_rows == null)
                        InitRows();

                    // Example: with Size 8, this[5] creates the wrapper for row 5 once, and later
                    // this[5] calls return that same object with its columns already read.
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
            // Dropping the array discards each cached RowData, and the next indexer call
            // reallocates the array from the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByID(int key)
        {
            if (this.Size == 0) return null;
            // A negative row number from GetRowIDByINT means the key was not found; an empty table
            // returns null before the lookup is made.
            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
