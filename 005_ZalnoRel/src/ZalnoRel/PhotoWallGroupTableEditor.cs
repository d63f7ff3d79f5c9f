/*
 * Gives read access to the PhotoWallGroupTable as a shared instance, where each row holds a group
 * name and two parallel lists of photo data. Rows are wrapped in RowData objects on demand through
 * the uint indexer and cached by position until OnClear. GetByGroupName turns a string key into a
 * row number through TableDataProxy and then goes through the int indexer.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class PhotoWallGroupTableEditor : IMCppEditorTable
    {
        private static readonly PhotoWallGroupTableEditor _singleton = new PhotoWallGroupTableEditor();
        public static PhotoWallGroupTableEditor singleton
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
                return "PhotoWallGroupTable";
            }
        }

        /// <summary>
        /// Wraps one row with columns 0 to 2; each property converts its native value once and
        /// returns the cached result after that.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private string GroupNamePointer;
            public string GroupName
            {
                get
                {
                    if (GroupNamePointer == null)
                    {
                        GroupNamePointer = RowDataProxy.GetValueString(RowDataPtr, 0);
                    }
                    return GroupNamePointer;
                }
            }
            
            /// <summary>
            /// The native string vector at column 1 is wrapped and copied into a managed array, and
            /// later reads return that same array instance.
            /// </summary>
            private string[] PhotoNamesPointer;
            public string[] PhotoNames
            {
                get
                {
                    if (PhotoNamesPointer == null)
                    {
                        StringVector tempPtr1 = new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 1));
                        PhotoNamesPointer = Ptr2Value.VectorToArray(tempPtr1);
                    }
                    return PhotoNamesPointer;
                }
            }
            
            /// <summary>
            /// Column 2 holds uint string-pool ids; each id is resolved through StringPoolManager,
            /// so the result has one entry per id, in the same order.
            /// </summary>
            private string[] PhotoDescPointer;
            public string[] PhotoDesc
            {
                get
                {
                    if (PhotoDescPointer == null)
                    {
                        UIntVector tempPtr2 = new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 2));
                        uint[] tempArray2 = Ptr2Value.VectorToArray(tempPtr2);
                        // An empty id vector gives an empty, non-null array, so the loop is
                        // skipped and the column is not read again.
                        PhotoDescPointer = new string[tempArray2.Length];
                        for (int i = 0; i < tempArray2.Length; i++)
                        {
                            string tempStr = MSingleton<StringPoolManager>.singleton.GetString(tempArray2[i]);
                            PhotoDescPointer[i] = tempStr;
                        }
                    }
                    return PhotoDescPointer;
                }
            }
            

        }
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
                // Negatives are caught before the cast, because (uint)-1 would wrap to 4294967295
                // and be logged as an oversized index.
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

                    // The wrapper is created once per position; for example, repeated this[0]
                    // calls return the same RowData and its cached arrays.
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
            // Clearing the array discards the cached wrappers, so the next access rebuilds them
            // from the current table data.
            _rows = null;
            base.OnClear();
        }

        public RowData GetByGroupName(string key)
        {
            if (this.Size == 0) return null;
            // A negative row number counts as no match for the name and gives null; an empty table
            // returns null before this lookup.
            int rowNum = TableDataProxy.GetRowIDBySTRING(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
