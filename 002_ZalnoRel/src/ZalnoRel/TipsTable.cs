/*
 * Provides cached access to the rows of the table loaded as TipsTable, through one shared
 * instance. The indexers create RowData objects on demand and keep them in an array that InitRows
 * allocates lazily and OnClear discards. GetByTipsID turns a key into a row index and then uses
 * the same indexers. Each RowData property reads one column from its row handle on first use and
 * converts it as needed: an int, an int sequence turned into MSeq<int>, or a number resolved
 * through the string pool.
 */
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class TipsTable : IMCppTable
    {
    
        private static readonly TipsTable _singleton = new TipsTable();
    
        public static TipsTable singleton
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
            private int? TipsIDPointer = null;
            private int? TipsTypePointer = null;
            /// <summary>
            /// Column caches, where null marks a column that has not been read yet. LevelLimit and
            /// TipsContent store converted values, so the conversion runs at most once while the
            /// value is not null.
            /// </summary>
            private MSeq<int> LevelLimitPointer = null;
            private string TipsContentPointer = null;
            
        
        
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int TipsID
            {
                get
                {
                    // If the row number is not below the table's Size, this only writes an error
                    // log and then still reads the column.
                    if(TipsTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TipsID out of index, rowNum={0}", _rowNum);
                    }
                    if(TipsIDPointer == null)
                        TipsIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return TipsIDPointer.Value;
                }
            }
            
            public int TipsType
            {
                get
                {
                    if(TipsTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TipsType out of index, rowNum={0}", _rowNum);
                    }
                    if(TipsTypePointer == null)
                        TipsTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TipsTypePointer.Value;
                }
            }
            
            public MSeq<int> LevelLimit
            {
                get
                {
                    if(TipsTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("LevelLimit out of index, rowNum={0}", _rowNum);
                    }
                    if(LevelLimitPointer == null)
                        LevelLimitPointer = Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    return LevelLimitPointer;
                }
            }
            
            public string TipsContent
            {
                get
                {
                    if(TipsTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("TipsContent out of index, rowNum={0}", _rowNum);
                    }
                    if(TipsContentPointer == null)
                    {
                        // Column 3 holds a number rather than text. The string is looked up in the
                        // StringPoolManager by that number, and the looked-up string is cached.
                        var _ValueUintNum = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                        TipsContentPointer = MSingleton<StringPoolManager>.singleton.GetString(_ValueUintNum);
                    }
                    return TipsContentPointer;
                }
            }
            

            
        }
        
        private           RowData[]  _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;
                
            // In editor or tool mode, the table file is read here when it is not loaded, before
            // the row count is taken.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
               MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            
            var size = this.Size;
            // The array has one empty slot per row, and RowData objects are only made when the
            // uint indexer reaches that slot.
            _rows = new RowData[size];

        }
        
        public TipsTable.RowData this[int idx]
        {
            get
            {
                // A negative index cannot name a row, so it is logged and null is returned instead
                // of wrapping to a large uint.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public TipsTable.RowData this[uint idx]
        {
            get
            {
                // For example, with Size 10, idx 10 or more logs the index and size and returns
                // null, while idx 0 to 9 gets a row object.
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
                    _rows[idx] = new TipsTable.RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "TipsTable";
            }
        }

        public override void OnClear()
        {
            // Cached RowData objects hold row handles from the old data, so they are discarded
            // before the base clear runs.
            _rows = null;
            base.OnClear();
        }
        
        public TipsTable.RowData GetByTipsID(int key)
        {
            // An empty table gives null at once. Otherwise GetRowIDByINT finds the row for the
            // key, and a negative result is treated as not found.
            if (this.Size == 0)
                return null;
            var rst = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rst < 0)
                return null;
            else
                return this[rst];
        }
    }
    
}
