/*
 * Wraps the loaded ComposeTable data behind one shared instance and hands out a RowData per row on
 * demand. GetByConsumableID maps a key to a row position through TableDataProxy and returns the
 * row through the int indexer, which rejects negatives and passes on to the uint indexer. The uint
 * indexer checks the position against Size, allocates the row cache through InitRows on first use,
 * and keeps one RowData per position until OnClear clears the cache. Each RowData reads columns 0
 * to 4 lazily and caches each value.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;

    public class ComposeTable : IMCppTable
    {
        private static readonly ComposeTable _singleton = new ComposeTable();
        private ComposeTable.RowData[] _rows = null;

        public static ComposeTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Loads the file on demand only outside game running mode, then sizes the cache from Size
        /// read after that load.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint curSize = Size;
            _rows = new ComposeTable.RowData[curSize];
        }
        
        public ComposeTable.RowData this[int idx]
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

        /// <summary>
        /// With Size 5, index 5 logs and returns null, while index 2 returns one cached RowData
        /// every time.
        /// </summary>
        public ComposeTable.RowData this[uint idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx,Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows(); 
                }
                if(_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData((uint)idx, tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "ComposeTable";
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null directly; otherwise a negative row id from GetRowIDByINT
        /// means the key is missing and gives null.
        /// </summary>
        public ComposeTable.RowData GetByConsumableID(int key)
        {
            if (Size == 0)
            {
                return null;
            }

			int rowID = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
			if (rowID >= 0) {
				return this [rowID];
			} else {
				return null;
			}
        }
        /// <summary>
        /// Holds one row handle and reads each column position once, using null in the nullable
        /// fields to mean not yet read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private int? ConsumableIDPointer = null;
            private int? quantityPointer = null;
            /// <summary>
            /// Column 2 is stored as double and read through GetValueDouble, unlike the int
            /// columns.
            /// </summary>
            private double? SuccessfulProbabilityPointer = null;
            private int? ObtainIDPointer = null;
            private int? ComposeClassifyPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int ConsumableID
            {
                get
                {
                    // Only logs when the row lies beyond the current Size; the read below still
                    // runs.
                    if(ComposeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ConsumableID out of index, rowNum={0}", _rowNum); 
                    }
                    if(ConsumableIDPointer == null)
                        ConsumableIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return ConsumableIDPointer.Value;
                }
            }
            
            public int quantity
            {
                get
                {
                    if(ComposeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("quantity out of index, rowNum={0}", _rowNum); 
                    }
                    if(quantityPointer == null)
                        quantityPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return quantityPointer.Value;
                }
            }
            
            public double SuccessfulProbability
            {
                get
                {
                    if(ComposeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SuccessfulProbability out of index, rowNum={0}", _rowNum); 
                    }
                    if(SuccessfulProbabilityPointer == null)
                        SuccessfulProbabilityPointer = RowDataProxy.GetValueDouble(RowDataPtr, 2);
                    return SuccessfulProbabilityPointer.Value;
                }
            }
            
            public int ObtainID
            {
                get
                {
                    if(ComposeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ObtainID out of index, rowNum={0}", _rowNum); 
                    }
                    if(ObtainIDPointer == null)
                        ObtainIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return ObtainIDPointer.Value;
                }
            }
            
            /// <summary>
            /// Column 4, the highest column position this row reads.
            /// </summary>
            public int ComposeClassify
            {
                get
                {
                    if(ComposeTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ComposeClassify out of index, rowNum={0}", _rowNum); 
                    }
                    if(ComposeClassifyPointer == null)
                        ComposeClassifyPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return ComposeClassifyPointer.Value;
                }
            }
            
        }
    }
}
