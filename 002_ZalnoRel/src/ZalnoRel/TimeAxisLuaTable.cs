/*
 * Provides typed, cached access to the rows of the table loaded under the name TimeAxisLuaTable.
 * Callers go through the shared singleton and get RowData objects from its indexers or from
 * GetByEntityId. Each RowData takes its row handle from TableDataProxy.GetRow when it is built,
 * reads a column the first time a property asks for it, and keeps the value. InitRows allocates
 * the row array on the first indexer access, and OnClear drops it.
 */
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class TimeAxisLuaTable : IMCppTable
    {
    
        private static readonly TimeAxisLuaTable _singleton = new TimeAxisLuaTable();
    
        public static TimeAxisLuaTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        public class RowData
        {
        
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// These are per-column caches, and null means the column has not been read yet. If a
            /// string read returns null, the cache stays empty and the next access reads the column
            /// again.
            /// </summary>
            private int? EntityIdPointer = null;
            private string LuaPathPointer = null;
            private string LuaScriptNamePointer = null;
            
        
        
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The row handle is fetched once here and kept for the life of this object, and
                // each property reads its column from this handle.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int EntityId
            {
                get
                {
                    // The range check only logs. When Size is not greater than _rowNum, the getter
                    // still reads column 0 and returns it.
                    if(TimeAxisLuaTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntityId out of index, rowNum={0}", _rowNum);
                    }
                    if(EntityIdPointer == null)
                        EntityIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return EntityIdPointer.Value;
                }
            }
            
            public string LuaPath
            {
                get
                {
                    if(TimeAxisLuaTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LuaPath out of index, rowNum={0}", _rowNum);
                    }
                    if(LuaPathPointer == null)
                        LuaPathPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return LuaPathPointer;
                }
            }
            
            public string LuaScriptName
            {
                get
                {
                    if(TimeAxisLuaTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LuaScriptName out of index, rowNum={0}", _rowNum);
                    }
                    if(LuaScriptNamePointer == null)
                        LuaScriptNamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return LuaScriptNamePointer;
                }
            }
            

            
        }
        
        private           RowData[]  _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;
                
            // Outside game running mode, a table that is not loaded yet is read from the file
            // named by FileName first, so Size reflects the loaded rows when the array is sized.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
               MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            
            var size = this.Size;
            _rows = new RowData[size];

        }
        
        public TimeAxisLuaTable.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null. Any other value is cast to uint and
                // handled by the uint indexer.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public TimeAxisLuaTable.RowData this[uint idx]
        {
            get
            {
                // With Size 4, idx 4 logs and returns null. Idx 3 builds RowData(3) on first
                // access, and later accesses return that same object until OnClear.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    _rows[idx] = new TimeAxisLuaTable.RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "TimeAxisLuaTable";
            }
        }

        public override void OnClear()
        {
            // Dropping the array makes the next indexer call run InitRows again and build fresh
            // RowData objects.
            _rows = null;
            base.OnClear();
        }
        
        public TimeAxisLuaTable.RowData GetByEntityId(int key)
        {
            if (this.Size == 0)
                return null;
            // A negative row id from GetRowIDByINT means the key has no row. A found row is
            // returned through the indexer, so its range check and caching apply.
            var rst = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rst < 0)
                return null;
            else
                return this[rst];
        }
    }
    
}
