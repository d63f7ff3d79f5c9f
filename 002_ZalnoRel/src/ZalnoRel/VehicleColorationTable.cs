/*
 * Gives read access to vehicle colouration rows, each holding an ID, a model path, an item cost
 * list, an rgb string and a new-flag value, through one shared table instance. The indexers check
 * a position against Size and allocate the row cache on first use, reading the file first when the
 * game is outside running mode and the table is not loaded. Each RowData is created once and
 * converts each column only on first access. GetByColorationID resolves an integer key through the
 * native table and returns the cached row, or null. OnClear drops the cache so that rows are
 * rebuilt from reloaded data.
 */
using MoonCommonLib;
using ROGameLibs;

// Generate by TableGenerator
namespace ZalnoRel
{
    public class VehicleColorationTable : IMCppTable
    {
        public static VehicleColorationTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // first time read file token
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false && IsLoaded == false) // It will read only one file time when Recordmode switch to PlayMode
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);   // only load file not loaded
            }
		            
            uint size = Size;
            _rows = new RowData[size];
        }
        
        /// <summary>
        /// 获取表里的单元行，可能返回null
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // A negative index is logged and gives null instead of being cast to uint.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// 获取表里的单元行，可能返回null
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // With Size 5, indices 0 to 4 pass, while index 5 is logged with the size and
                // returns null before the cache is touched.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[idx] == null)
                {
                    // Created once per position; later lookups of the same colour return this
                    // object with its cached values.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        
        private RowData[] _rows = null;
        private static readonly VehicleColorationTable _singleton = new VehicleColorationTable();
        public override string FileName
        {
            get
            {
                return "VehicleColorationTable";
            }
        }
		
		public override void OnClear()
        {
            // Dropping the cache means RowData objects made before a reload are no longer returned
            // by the indexers.
            this._rows = null;
            base.OnClear();
        }
        public RowData GetByColorationID(int key)
        {
            // An empty table returns null before the native lookup is made.
            if (Size == 0)
                return null;
            // 主键是int的可以用入下代码
            int iTableRow = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative native row number means the key has no row. Otherwise the row is fetched
            // through the int indexer, which still checks it against Size.
            if (iTableRow < 0)
                return null;
            return this[iTableRow];
        }
        
        public class RowData
        {
            private TableDataRowValue RowDataPtr
            {
                get; set;
            }
            private uint _rowNum = 0;
            
            private int? ColorationIDPointer = null;
            private string ModelPointer = null;
            /// <summary>
            /// Cached as an MSeqList because column 2 holds a vector of int sequences rather than a
            /// single sequence.
            /// </summary>
            private MSeqList<int> ItemCostPointer = null;
            private string RgbValuePointer = null;
            private int? IsNewPointer = null;
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
		
					
            /// <summary>
            /// 颜色ID  
            ///        
            /// </summary>
            public int ColorationID
            {
                get
                {
                    // Compares against the shared table's current Size, logs when the row number
                    // is not below it, then continues to the read.
                    if (VehicleColorationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ColorationID out of index, rowNum={0}", _rowNum);
                    }
                    
                    if(ColorationIDPointer == null)
                        ColorationIDPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return (int)ColorationIDPointer;
                }
            }
            
            /// <summary>
            /// 模型路径  
            ///        
            /// </summary>
            public string Model
            {
                get
                {
                    if (VehicleColorationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Model out of index, rowNum={0}", _rowNum);
                    }
                    
                    // The model path is read directly from column 1 as a string.
                    if(ModelPointer == null)
                        ModelPointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    return ModelPointer;
                }
            }
            
            /// <summary>
            /// 消费物品  
            ///        
            /// </summary>
            public MSeqList<int> ItemCost
            {
                get
                {
                    if (VehicleColorationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemCost out of index, rowNum={0}", _rowNum);
                    }
                    
                    // The native vector of int sequences is wrapped and converted once into an
                    // MSeqList. Later reads return that same object.
                    if(ItemCostPointer == null)
                        ItemCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    return ItemCostPointer;
                }
            }
            
            /// <summary>
            /// rgb值  
            ///        
            /// </summary>
            public string RgbValue
            {
                get
                {
                    if (VehicleColorationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("RgbValue out of index, rowNum={0}", _rowNum);
                    }
                    
                    // The rgb value is kept as the string stored in column 3; no colour parsing
                    // happens in this class.
                    if(RgbValuePointer == null)
                        RgbValuePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    return RgbValuePointer;
                }
            }
            
            /// <summary>
            /// NEW标志  
            ///        -1：不是new    其它：图标和色块上显示多少天
            /// </summary>
            public int IsNew
            {
                get
                {
                    if (VehicleColorationTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsNew out of index, rowNum={0}", _rowNum);
                    }
                    
                    // IsNew is read from column 4, directly after RgbValue
                    // in column 3. By the field's own note, -1 means the colour is not new and any
                    // other value is a day count.
                    if(IsNewPointer == null)
                        IsNewPointer = (int)RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return (int)IsNewPointer;
                }
            }
        }
    }
}
