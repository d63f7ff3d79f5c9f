/*
 * Exposes the table loaded as TitleIndexTable as lazily built RowData objects, reached through a
 * single static instance. An index goes through the int indexer into the uint indexer, which
 * checks the range and creates the row object on first request. The row array is allocated by
 * InitRows and discarded by OnClear. A RowData reads its columns (an int, a string and an int)
 * from the stored row handle only when asked, and caches each value.
 */
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class TitleIndexTable : IMCppTable
    {
    
        private static readonly TitleIndexTable _singleton = new TitleIndexTable();
    
        public static TitleIndexTable singleton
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
            /// A null cache means the column is unread. An int column is then read once, and a
            /// string column is read again whenever its cached value is still null.
            /// </summary>
            private int? IDPointer = null;
            private string NamePointer = null;
            private int? SortIDPointer = null;
            
        
        
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int ID
            {
                get
                {
                    // The out-of-range check writes an error log but does not stop the read that
                    // follows.
                    if(TitleIndexTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }
                    if(IDPointer == null)
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }
            
            public string Name
            {
                get
                {
                    if(TitleIndexTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
                    }
                    if(NamePointer == null)
                        NamePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    return NamePointer;
                }
            }
            
            public int SortID
            {
                get
                {
                    if(TitleIndexTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum);
                    }
                    if(SortIDPointer == null)
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return SortIDPointer.Value;
                }
            }
            

            
        }
        
        private           RowData[]  _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;
                
            // When the game is not in running mode and the table is not loaded, the file is read
            // synchronously by name before the row count is used.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
               MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            
            var size = this.Size;
            _rows = new RowData[size];

        }
        
        public TitleIndexTable.RowData this[int idx]
        {
            get
            {
                // This rejects negative input before the uint cast, which would otherwise turn -1
                // into a huge index.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public TitleIndexTable.RowData this[uint idx]
        {
            get
            {
                // An index at or past Size logs the table name, index and size, and yields null.
                // Row objects are created only for indexes below Size.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, this.Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each slot is filled the first time it is asked for. For example, the first call
                // with idx 2 creates RowData(2), and later calls reuse it.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new TitleIndexTable.RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "TitleIndexTable";
            }
        }

        public override void OnClear()
        {
            // Clearing the cached rows forces InitRows to run again on the next indexer access.
            _rows = null;
            base.OnClear();
        }
        
        public TitleIndexTable.RowData GetByID(int key)
        {
            if (this.Size == 0)
                return null;
            // Returns null for an empty table or when GetRowIDByINT gives a negative row id.
            // Otherwise the row comes from the indexer.
            var rst = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rst < 0)
                return null;
            else
                return this[rst];
        }
    }
    
}
