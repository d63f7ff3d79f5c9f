/*
 * Provides read access to the rows of the table loaded as TotalRechargeTable, each row holding
 * four int columns. A single static instance serves RowData objects from its indexers or, by key,
 * from GetById. Row objects are made the first time their index is asked for and kept in an array
 * that InitRows allocates and OnClear drops. Each RowData reads a column from its row handle only
 * when its property is first read and keeps the value.
 */
using MoonCommonLib;
using ROGameLibs;
namespace ZalnoRel
{
    public class TotalRechargeTable : IMCppTable
    {
    
        private static readonly TotalRechargeTable _singleton = new TotalRechargeTable();
    
        public static TotalRechargeTable singleton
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
            /// These nullable ints mark whether each column has been read. After the first read of
            /// a column, its property returns the cached value without calling RowDataProxy again.
            /// </summary>
            private int? IdPointer = null;
            private int? AreaPointer = null;
            private int? BasePointer = null;
            private int? FreeRebatePackagePointer = null;
            
        
        
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                // The constructor takes the row handle for rowNum from the table data, and all
                // four properties read from it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int Id
            {
                get
                {
                    // When _rowNum is not below the table's Size, an error is logged and the
                    // getter still reads column 0.
                    if(TotalRechargeTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if(IdPointer == null)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            
            public int Area
            {
                get
                {
                    if(TotalRechargeTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Area out of index, rowNum={0}", _rowNum);
                    }
                    // Area, Base and FreeRebatePackage read columns 1, 2 and 3 in the same way,
                    // each cached after its first read.
                    if(AreaPointer == null)
                        AreaPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return AreaPointer.Value;
                }
            }
            
            public int Base
            {
                get
                {
                    if(TotalRechargeTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Base out of index, rowNum={0}", _rowNum);
                    }
                    if(BasePointer == null)
                        BasePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return BasePointer.Value;
                }
            }
            
            public int FreeRebatePackage
            {
                get
                {
                    if(TotalRechargeTable.singleton.Size > _rowNum) { } else {
                        MSingleton<MDebug>.singleton.AddErrorLogF("FreeRebatePackage out of index, rowNum={0}", _rowNum);
                    }
                    if(FreeRebatePackagePointer == null)
                        FreeRebatePackagePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return FreeRebatePackagePointer.Value;
                }
            }
            

            
        }
        
        private           RowData[]  _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;
                
            // In non-running mode, an unloaded table is read from its file here so that Size is
            // taken from loaded data.
            if (!MGameContext.singleton.IsGameRunningMode && !this.IsLoaded)
            {
               MSingleton<MCppTableLoader>.singleton.ReadFile(this.FileName, true);
            }
            
            var size = this.Size;
            // The new array starts with only null slots, and the uint indexer fills each one when
            // it is first requested.
            _rows = new RowData[size];

        }
        
        public TotalRechargeTable.RowData this[int idx]
        {
            get
            {
                // Negative indexes are logged and give null, and the rest are handed to the uint
                // indexer as unsigned values.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public TotalRechargeTable.RowData this[uint idx]
        {
            get
            {
                // For example, with Size 2, idx 5 logs and returns null. Idx 0 builds RowData(0)
                // the first time and returns the same object afterwards.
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
                    _rows[idx] = new TotalRechargeTable.RowData(idx, this.tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                return "TotalRechargeTable";
            }
        }

        public override void OnClear()
        {
            // The row objects are released before base.OnClear, so the next indexer access starts
            // again from InitRows.
            _rows = null;
            base.OnClear();
        }
        
        public TotalRechargeTable.RowData GetById(int key)
        {
            // An empty table returns null without a lookup.
            if (this.Size == 0)
                return null;
            // GetRowIDByINT gives the row index for the key, and a negative value means no such
            // row and gives null. A found row is returned through the indexer with its range check
            // and caching.
            var rst = ROGameLibs.TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
            if (rst < 0)
                return null;
            else
                return this[rst];
        }
    }
    
}
