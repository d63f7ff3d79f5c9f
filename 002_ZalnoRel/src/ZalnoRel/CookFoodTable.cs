/*
 * Wraps the loaded CookFoodTable data behind one shared instance and hands out one cached RowData
 * per row position. GetByID maps a key to a row position through TableDataProxy and returns the
 * row through the int indexer, which rejects negatives and passes on to the uint indexer. The uint
 * indexer bound-checks against Size, creates the row cache through InitRows on first use and
 * builds each RowData once. RowData reads its six columns only when first asked and keeps the
 * values. Name is resolved through the string pool, while Icon is read as a string directly.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;

    public class CookFoodTable : IMCppTable
    {
        private static readonly CookFoodTable _singleton = new CookFoodTable();
        private CookFoodTable.RowData[] _rows = null;

        public static CookFoodTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Outside game running mode an unloaded table is read first, so the array length reflects
        /// the loaded Size.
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
            _rows = new CookFoodTable.RowData[curSize];
        }
        
        public CookFoodTable.RowData this[int idx]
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
        /// With Size 8, index 8 logs and returns null; index 0 returns the same RowData on each
        /// call until OnClear.
        /// </summary>
        public CookFoodTable.RowData this[uint idx]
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
                return "CookFoodTable";
            }
        }

        /// <summary>
        /// Clears the local row cache before the base clear, so the next indexed access reallocates
        /// it.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table gives null at once; for a key stored in row 4, GetRowIDByINT returns 4
        /// and the row comes from this[4], and a missing key yields a negative id and null.
        /// </summary>
        public CookFoodTable.RowData GetByID(int key)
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
        /// Each property reads a fixed column position once and caches the value in a nullable
        /// field, where null means not yet read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            private int? IDPointer = null;
            /// <summary>
            /// Name and Icon both cache strings, but they are filled in different ways by their
            /// properties.
            /// </summary>
            private string NamePointer = null;
            private string IconPointer = null;
            private int? CarryItemIdPointer = null;
            private int? PrepareTimePointer = null;
            private float? CookTimePointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            public int ID
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum); 
                    }
                    if(IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IDPointer.Value;
                }
            }

            /// <summary>
            /// Column 1 stores a string pool id; it is resolved through StringPoolManager on first
            /// read, and a null result is resolved again on the next read.
            /// </summary>
            public string Name
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum); 
                    }
                    if(NamePointer == null)
                    {
                        uint sid = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(sid);
                    }
                    return NamePointer;
                }
            }

            public string Icon
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum); 
                    }
                    // Column 2 is read as a string directly, without going through the string
                    // pool.
                    if(IconPointer == null)
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 2);
                    return IconPointer;
                }
            }

            public int CarryItemId
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CarryItemId out of index, rowNum={0}", _rowNum); 
                    }
                    if(CarryItemIdPointer == null)
                        CarryItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return CarryItemIdPointer.Value;
                }
            }

            public int PrepareTime
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PrepareTime out of index, rowNum={0}", _rowNum); 
                    }
                    if(PrepareTimePointer == null)
                        PrepareTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return PrepareTimePointer.Value;
                }
            }

            /// <summary>
            /// Column 5 is read as float, while PrepareTime in column 4 is read as int.
            /// </summary>
            public float CookTime
            {
                get
                {
                    if(CookFoodTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CookTime out of index, rowNum={0}", _rowNum); 
                    }
                    if(CookTimePointer == null)
                        CookTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    return CookTimePointer.Value;
                }
            }

        }
    }
}
