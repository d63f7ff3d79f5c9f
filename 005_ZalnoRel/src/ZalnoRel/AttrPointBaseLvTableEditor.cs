/*
 * Gives typed, cached access to the AttrPointBaseLvTable rows, each with a BaseLv and an Attrpoint
 * column. Callers reach rows through the shared instance, either by position through the indexers
 * or by BaseLv through GetByBaseLv. Row objects are created on first request and kept until
 * OnClear. Column values are read from the native row once and then served from nullable fields.
 */
namespace ZalnoRel
{
    public class AttrPointBaseLvTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one native row. Its two properties read columns 0 and 1 on first access. Because
        /// the cache fields are nullable, a value of 0 is cached like any other.
        /// </summary>
        public class RowData
        {
            
            /// <summary>
            /// Stores the row handle for rowNum. Later column reads never touch the table pointer
            /// again.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int BaseLv
            {
                get
                {
                    if(BaseLvPointer == null)
                    {
                        BaseLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return BaseLvPointer.Value;
                }
            }
            
            public int Attrpoint
            {
                get
                {
                    if(AttrpointPointer == null)
                    {
                        AttrpointPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return AttrpointPointer.Value;
                }
            }
            
            private ROGameLibs.TableDataRowValue RowDataPtr{ get; set; }
            
            private int? BaseLvPointer = null;
            
            private int? AttrpointPointer = null;
            
        }
        
        /// <summary>
        /// The one instance all callers share, built during type initialization.
        /// </summary>
        private static readonly AttrPointBaseLvTableEditor _singleton = new AttrPointBaseLvTableEditor();
        
        public static AttrPointBaseLvTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Sizes the row array from Size when first needed and does nothing if the array already
        /// exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint tempSize = Size;
            _rows = new AttrPointBaseLvTableEditor.RowData[(int)tempSize];
        }
        
        private AttrPointBaseLvTableEditor.RowData[] _rows;
        /// <summary>
        /// A negative position is logged and gives null. Any other value is forwarded unchanged to
        /// the uint indexer.
        /// </summary>
        public AttrPointBaseLvTableEditor.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        
        /// <summary>
        /// Returns the cached RowData for idx, creating the array and the row on first use.
        /// Example: with Size 2, idx 1 builds row 1 once. idx 2 logs "AttrPointBaseLvTable get
        /// idx[2] &gt;= size[2]" and returns null.
        /// </summary>
        public AttrPointBaseLvTableEditor.RowData this[uint idx]
        {
            get
            {
                if(idx < Size)
                {
                    if(_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new AttrPointBaseLvTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        
        public override string FileName
        {
            get
            {
                return "AttrPointBaseLvTable";
            }

        }

        /// <summary>
        /// Clears the row cache first, so that no RowData from before the clear is handed out
        /// afterwards.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up the row position for key in the native table. An empty table or a negative
        /// position gives null. A found position is returned through the int indexer, which checks
        /// it again against Size.
        /// </summary>
        public AttrPointBaseLvTableEditor.RowData GetByBaseLv(int key)
        {
            if(Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
