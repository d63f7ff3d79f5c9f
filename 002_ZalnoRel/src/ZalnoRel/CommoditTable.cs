/*
 * Wraps the loaded CommoditTable data behind one shared instance and hands out a RowData object
 * per row on demand. Callers reach a row by position through the two indexers, or by key through
 * GetByCommoditID, which turns the key into a row position with TableDataProxy and then goes
 * through the int indexer. The uint indexer checks the position against Size, allocates the row
 * cache on first use through InitRows, and builds and keeps one RowData per position. Each RowData
 * reads a column through RowDataProxy only the first time its property is read and keeps the
 * value. OnClear drops the row cache so the next access rebuilds it.
 */
namespace ZalnoRel
{
    using ROGameLibs;
    using MoonCommonLib;

    /// <summary>
    /// Shared row accessor for this table; the other code in this file reaches it through the
    /// singleton property, and RowData checks its bounds against that same instance.
    /// </summary>
    public class CommoditTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type is first used, so every caller and every RowData's bounds
        /// check share the same Size and row cache.
        /// </summary>
        private static readonly CommoditTable _singleton = new CommoditTable();
        /// <summary>
        /// Row cache indexed by row position; null until the first indexed access and again after
        /// OnClear, and each slot stays null until that row is first requested.
        /// </summary>
        private CommoditTable.RowData[] _rows = null;

        public static CommoditTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache sized to the current Size, loading the table file first when
        /// needed, and does nothing if the cache already exists.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
                return;
            // Outside game running mode, a table not yet loaded is read here on demand; in running
            // mode the data is expected to be loaded already, so no read happens.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // Size is read after the possible ReadFile so the array matches the data just loaded.
            uint curSize = Size;
            _rows = new CommoditTable.RowData[curSize];
        }
        
        /// <summary>
        /// Signed entry point, used by GetByCommoditID since TableDataProxy returns an int row id;
        /// negatives are logged and give null instead of wrapping to a huge unsigned value.
        /// </summary>
        public CommoditTable.RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }
                // The value is known to be non-negative here, so the cast keeps its value and the
                // uint indexer applies the upper bound.
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Returns the cached RowData for a row position, or null with an error log when the
        /// position is at or past Size. For example, with Size 10, index 10 logs and returns null,
        /// and index 3 returns the same RowData object on every call until OnClear.
        /// </summary>
        public CommoditTable.RowData this[uint idx]
        {
            get
            {
                // The bound is checked before the cache is allocated, so an out-of-range request
                // never triggers InitRows.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx,Size);
                    return null;
                }
                // Deferred allocation: the array is created on the first valid indexed access
                // rather than at construction.
                if(_rows == null)
                {
                    InitRows(); 
                }
                // A row object is built only once per position; later calls return the same
                // instance, so values it has already read stay cached.
                if(_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData((uint)idx, tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }

        /// <summary>
        /// Used both as the file name passed to the loader in InitRows and as the table name in the
        /// indexers' error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "CommoditTable";
            }
        }

        /// <summary>
        /// Drops every cached RowData so later lookups build new rows from the data present then;
        /// callers still holding old RowData objects keep their already read values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            // The local cache is cleared before the base clear runs.
            base.OnClear();
        }

        /// <summary>
        /// Looks up a row by the key value the table data is indexed on. For example, if key 1001
        /// sits in row 3, GetRowIDByINT gives 3 and this returns this[3]; an unknown key gives a
        /// negative id and null.
        /// </summary>
        public CommoditTable.RowData GetByCommoditID(int key)
        {
            // An empty table returns null straight away, without asking TableDataProxy.
            if (Size == 0)
            {
                return null;
            }

			int rowID = TableDataProxy.GetRowIDByINT (tableDataPtr, key);
			// A negative row id means the key was not found.
			if (rowID >= 0) {
				// Going through the int indexer reuses its bounds check and the per-row cache.
				return this [rowID];
			} else {
				return null;
			}
        }
        /// <summary>
        /// One table row whose properties each read a fixed column position on first access and
        /// cache the result in a nullable field, where null means not yet read.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position used both to fetch the row handle and in each property's bounds check
            /// against the singleton's Size.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// Each nullable field below caches one column; it stays null until its property is
            /// first read, and after that the stored value is returned without calling RowDataProxy
            /// again.
            /// </summary>
            private int? CommoditIDPointer = null;
            private int? OfClassListPointer = null;
            private int? InitialPricePointer = null;
            private uint? InitialStockPointer = null;
            private int? isPreviewedPointer = null;
            private int? PerPurchaseLimitPointer = null;
            private int? PerSellLimitPointer = null;
            private int? OpenSystemLevPointer = null;
            private int? DayPurchaseLimitDisplayPointer = null;
            private int? SortIDPointer = null;
            private int? ShowUpperLimitPointer = null;
            private bool? IsPublicityPointer = null;
            private bool? NeedChangeStatePointer = null;
            private int? ChangeStateDayPointer = null;
            private int? ChangeStateInventory1Pointer = null;
            private int? ChangeStateInventory2Pointer = null;
            private int? PriceTypePointer = null;
            private int? PublicityPriceTypePointer = null;
            /// <summary>
            /// Holds the resolved string, not the string pool id; if resolution gives null, the
            /// next read resolves it again.
            /// </summary>
            private string FliterPointer = null;
            private int? SellTaxPointer = null;
            /// <summary>
            /// Cached sequence built from the int sequence column; null until the first read of
            /// PriceLimit.
            /// </summary>
            private MSeq<int> PriceLimitPointer = null;
            private bool? EnablePointer = null;
            private int? InventoryRefreshTypePointer = null;
            private int? DefaultStatePointer = null;
            private int? NormalTaxPointer = null;

            /// <summary>
            /// Fetches the row handle once here, so every property reads through the same handle
            /// for this row.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        
            /// <summary>
            /// Reads column 0; every property in this class follows this pattern, and the number
            /// passed to RowDataProxy is the column position, so the numbers must follow the
            /// table's column order.
            /// </summary>
            public int CommoditID
            {
                get
                {
                    // This check only writes an error log; the read below still runs.
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("CommoditID out of index, rowNum={0}", _rowNum); 
                    }
                    if(CommoditIDPointer == null)
                        CommoditIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return CommoditIDPointer.Value;
                }
            }

            public int OfClassList
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("OfClassList out of index, rowNum={0}", _rowNum); 
                    }
                    if(OfClassListPointer == null)
                        OfClassListPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return OfClassListPointer.Value;
                }
            }

            public int InitialPrice
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("InitialPrice out of index, rowNum={0}", _rowNum); 
                    }
                    if(InitialPricePointer == null)
                        InitialPricePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return InitialPricePointer.Value;
                }
            }

            /// <summary>
            /// Column 3 is read as unsigned through GetValueUInt, unlike the signed int columns
            /// around it.
            /// </summary>
            public uint InitialStock
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("InitialStock out of index, rowNum={0}", _rowNum); 
                    }
                    if(InitialStockPointer == null)
                        InitialStockPointer = RowDataProxy.GetValueUInt(RowDataPtr, 3);
                    return InitialStockPointer.Value;
                }
            }

            public int isPreviewed
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("isPreviewed out of index, rowNum={0}", _rowNum); 
                    }
                    if(isPreviewedPointer == null)
                        isPreviewedPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return isPreviewedPointer.Value;
                }
            }

            public int PerPurchaseLimit
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PerPurchaseLimit out of index, rowNum={0}", _rowNum); 
                    }
                    if(PerPurchaseLimitPointer == null)
                        PerPurchaseLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return PerPurchaseLimitPointer.Value;
                }
            }

            public int PerSellLimit
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PerSellLimit out of index, rowNum={0}", _rowNum); 
                    }
                    if(PerSellLimitPointer == null)
                        PerSellLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return PerSellLimitPointer.Value;
                }
            }

            public int OpenSystemLev
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("OpenSystemLev out of index, rowNum={0}", _rowNum); 
                    }
                    if(OpenSystemLevPointer == null)
                        OpenSystemLevPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return OpenSystemLevPointer.Value;
                }
            }

            public int DayPurchaseLimitDisplay
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DayPurchaseLimitDisplay out of index, rowNum={0}", _rowNum); 
                    }
                    if(DayPurchaseLimitDisplayPointer == null)
                        DayPurchaseLimitDisplayPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return DayPurchaseLimitDisplayPointer.Value;
                }
            }

            public int SortID
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SortID out of index, rowNum={0}", _rowNum); 
                    }
                    if(SortIDPointer == null)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return SortIDPointer.Value;
                }
            }

            public int ShowUpperLimit
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ShowUpperLimit out of index, rowNum={0}", _rowNum); 
                    }
                    if(ShowUpperLimitPointer == null)
                        ShowUpperLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return ShowUpperLimitPointer.Value;
                }
            }

            /// <summary>
            /// Columns 11, 12 and 21 are read as bool through GetValueBool.
            /// </summary>
            public bool IsPublicity
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("IsPublicity out of index, rowNum={0}", _rowNum); 
                    }
                    if(IsPublicityPointer == null)
                        IsPublicityPointer = RowDataProxy.GetValueBool(RowDataPtr, 11);
                    return IsPublicityPointer.Value;
                }
            }

            public bool NeedChangeState
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NeedChangeState out of index, rowNum={0}", _rowNum); 
                    }
                    if(NeedChangeStatePointer == null)
                        NeedChangeStatePointer = RowDataProxy.GetValueBool(RowDataPtr, 12);
                    return NeedChangeStatePointer.Value;
                }
            }

            public int ChangeStateDay
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ChangeStateDay out of index, rowNum={0}", _rowNum); 
                    }
                    if(ChangeStateDayPointer == null)
                        ChangeStateDayPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    return ChangeStateDayPointer.Value;
                }
            }

            public int ChangeStateInventory1
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ChangeStateInventory1 out of index, rowNum={0}", _rowNum); 
                    }
                    if(ChangeStateInventory1Pointer == null)
                        ChangeStateInventory1Pointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    return ChangeStateInventory1Pointer.Value;
                }
            }

            public int ChangeStateInventory2
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ChangeStateInventory2 out of index, rowNum={0}", _rowNum); 
                    }
                    if(ChangeStateInventory2Pointer == null)
                        ChangeStateInventory2Pointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                    return ChangeStateInventory2Pointer.Value;
                }
            }

            public int PriceType
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PriceType out of index, rowNum={0}", _rowNum); 
                    }
                    if(PriceTypePointer == null)
                        PriceTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
                    return PriceTypePointer.Value;
                }
            }

            public int PublicityPriceType
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PublicityPriceType out of index, rowNum={0}", _rowNum); 
                    }
                    if(PublicityPriceTypePointer == null)
                        PublicityPriceTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
                    return PublicityPriceTypePointer.Value;
                }
            }

            /// <summary>
            /// Column 18 holds a string pool id rather than text; the id is turned into a string
            /// once and the string is cached.
            /// </summary>
            public string Fliter
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Fliter out of index, rowNum={0}", _rowNum); 
                    }
                    if(FliterPointer == null)
                    {
                        uint sid = RowDataProxy.GetValueUInt(RowDataPtr, 18);
                        // StringPoolManager maps the id to the shared string.
                        FliterPointer = MSingleton<StringPoolManager>.singleton.GetString(sid);
                    }
                    return FliterPointer;
                }
            }

            public int SellTax
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("SellTax out of index, rowNum={0}", _rowNum); 
                    }
                    if(SellTaxPointer == null)
                        SellTaxPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
                    return SellTaxPointer.Value;
                }
            }

            /// <summary>
            /// Column 20 is an int sequence column, wrapped as an IntSequence and converted to an
            /// MSeq on first read; later reads return that same MSeq object.
            /// </summary>
            public MSeq<int> PriceLimit
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("PriceLimit out of index, rowNum={0}", _rowNum); 
                    }
                    if(PriceLimitPointer == null)
                        PriceLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 20)));
                    return PriceLimitPointer;
                }
            }

            public bool Enable
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Enable out of index, rowNum={0}", _rowNum); 
                    }
                    if(EnablePointer == null)
                        EnablePointer = RowDataProxy.GetValueBool(RowDataPtr, 21);
                    return EnablePointer.Value;
                }
            }

            public int InventoryRefreshType
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("InventoryRefreshType out of index, rowNum={0}", _rowNum); 
                    }
                    if(InventoryRefreshTypePointer == null)
                        InventoryRefreshTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
                    return InventoryRefreshTypePointer.Value;
                }
            }

            public int DefaultState
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("DefaultState out of index, rowNum={0}", _rowNum); 
                    }
                    if(DefaultStatePointer == null)
                        DefaultStatePointer = RowDataProxy.GetValueInt(RowDataPtr, 23);
                    return DefaultStatePointer.Value;
                }
            }

            /// <summary>
            /// Column 24, the highest column position this class reads.
            /// </summary>
            public int NormalTax
            {
                get
                {
                    if(CommoditTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NormalTax out of index, rowNum={0}", _rowNum); 
                    }
                    if(NormalTaxPointer == null)
                        NormalTaxPointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
                    return NormalTaxPointer.Value;
                }
            }

        }
    }
}
