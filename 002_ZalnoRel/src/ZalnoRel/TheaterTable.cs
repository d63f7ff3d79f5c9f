/*
 * Gives typed, lazily cached access to the rows of a native table with an int Id and a list of
 * strings. Rows are fetched through the singleton, either by position or by Id through the native
 * int key lookup. Each row converts its columns only on first access. OnClear drops the cached
 * wrappers.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;
    
    public class TheaterTable : IMCppTable
    {
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private int? IdPointer;
            private string[] ResourceListPointer = null;
     
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                // This bounds check only logs, and reading continues regardless.
                if(TheaterTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                }
                    // HasValue marks that column 0 has been read, so an Id of 0 is cached like any
                    // other value.
                    if (!IdPointer.HasValue)IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            public string[] ResourceList
            {
                get
                {
                if(TheaterTable.singleton.Size <= _rowNum)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("ResourceList out of index, rowNum={0}", _rowNum);
                }
                    // Column 1 is a native string vector copied into an array once. Later calls
                    // return that same array, so a caller that changes its elements changes what
                    // every other caller sees.
                    if (ResourceListPointer == null)ResourceListPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 1)));
                    return ResourceListPointer;
                }
            }
        }
        
        
        public static TheaterTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private RowData[] _rows = null;

        /// <summary>
        /// Loads the file outside game running mode if it is not loaded, then allocates one empty
        /// slot per row.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null)
                return;
            if(!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint rowNum = this.Size;
            _rows = new RowData[rowNum];
        }
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }
        
        public RowData this[uint idx]
        {
            get
            {
                // Indexes at or past Size log and return null instead of throwing.
                if(idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                
                if(_rows == null)
                {
                    InitRows();
                }
                
                if(_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "TheaterTable";
            }
        }
        
        public override void OnClear()
        {
            // Cached wrappers are discarded before the base clear, so later lookups build fresh
            // ones.
            _rows = null;
            base.OnClear();
        }
        
        private static readonly TheaterTable _singleton = new TheaterTable();
        
        public RowData GetById(int key)
        {
            // Nothing is looked up in an empty table.
            if(this.Size == 0)return default(RowData);
            // A negative row index means the Id is absent, and null is returned.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr,key);
            if (idx >= 0)
            {
                return this[idx];
            }

            return default(RowData);
        }
        
    }
}
