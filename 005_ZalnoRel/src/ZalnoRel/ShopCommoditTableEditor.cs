/*
 * Gives lazy, cached access to the rows of the table named by FileName. Each row is a wide record
 * of 23 columns, holding integers, strings, booleans, integer arrays, integer sequences and lists
 * of sequences. One column is a string-pool id that is resolved to text through StringPoolManager.
 * A RowData wraps a row handle and converts each column only when its property is first read. The
 * indexers bound-check against Size and build each RowData once. GetById maps an integer key to a
 * row index and then uses the same indexers. OnClear drops the cache.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class ShopCommoditTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Columns 0 to 22 map to the properties in declaration order. Each backing field stays
        /// null until its property is first read; after that, the converted value is kept for the
        /// life of this row object.
        /// </summary>
        public class RowData
        { 
            private int? IdPointer;
            private int? ShopIdPointer;
            private int? ItemIdPointer;
            private int? ItemPerMountPointer;
            private MSeqList<int> ItemPerPricePointer;
            private int? isLockPointer;
            private int[] JobLimitPointer;
            private string JobLimitTextPointer;
            private int? BaseLvLimitPointer;
            private int? TaskLimitPointer;
            private string TaskLimitTextPointer;
            private int? PurchaseTimesLimitPointer;
            private MSeq<int> TimeLimitPointer;
            private int? DiscountPointer;
            private string DiscountIconPointer;
            private int[] PriceChangePointer;
            private string CallLuaPointer;
            private int? IsBindGivePointer;
            private MSeqList<int> LimitDisplayPointer;
            private bool? MerchantDiscountPointer;
            private MSeqList<int> GuildBuildingLvLimitPointer;
            private int? HandBookLvLimitPointer;
            private string ItemNamePointer;
            
	        private TableDataRowValue RowDataPtr { get; set; }


            public RowData(UInt32 rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int Id
            { 
                get 
                {
                    if (IdPointer == null) 
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return (int)IdPointer;
                }
            }
            public int ShopId
            { 
                get 
                {
                    if (ShopIdPointer == null) 
                    {
                        ShopIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return (int)ShopIdPointer;
                }
            }
            public int ItemId
            { 
                get 
                {
                    if (ItemIdPointer == null) 
                    {
                        ItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return (int)ItemIdPointer;
                }
            }
            public int ItemPerMount
            { 
                get 
                {
                    if (ItemPerMountPointer == null) 
                    {
                        ItemPerMountPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return (int)ItemPerMountPointer;
                }
            }
            /// <summary>
            /// Column 4 is a vector of int sequences. It is converted to MSeqList once and the same
            /// list is returned on every later read.
            /// </summary>
            public MSeqList<int> ItemPerPrice
            {
		        get
		        {
                    if (ItemPerPricePointer == null) 
                    {
                        ItemPerPricePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }
                    return ItemPerPricePointer;
		        }
	        }
            public int isLock
            { 
                get 
                {
                    if (isLockPointer == null) 
                    {
                        isLockPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    // A plain integer column read as an int, like Id, ShopId and the other int
                    // properties.
                    return (int)isLockPointer;
                }
            }
            /// <summary>
            /// Column 6 is an int vector copied into an array by Ptr2Value.VectorToArray. The
            /// stored array itself is returned, so any change a caller makes to it is seen by later
            /// readers of this row object.
            /// </summary>
            public int[] JobLimit
            {
		        get
		        {
                    if (JobLimitPointer == null) 
                    {
                        JobLimitPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                    }
                    return JobLimitPointer;
		        }
	        }
            public string JobLimitText
            { 
                get 
                {
                    if(JobLimitTextPointer == null) 
                    {
                        // Strings are cached only once a non-null value is stored; a null result
                        // is read again on the next access.
                        JobLimitTextPointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return JobLimitTextPointer;
                }
            }
            public int BaseLvLimit
            { 
                get 
                {
                    if (BaseLvLimitPointer == null) 
                    {
                        BaseLvLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return (int)BaseLvLimitPointer;
                }
            }
            public int TaskLimit
            { 
                get 
                {
                    if (TaskLimitPointer == null) 
                    {
                        TaskLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return (int)TaskLimitPointer;
                }
            }
            public string TaskLimitText
            { 
                get 
                {
                    if(TaskLimitTextPointer == null) 
                    {
                        TaskLimitTextPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return TaskLimitTextPointer;
                }
            }
            public int PurchaseTimesLimit
            { 
                get 
                {
                    if (PurchaseTimesLimitPointer == null) 
                    {
                        PurchaseTimesLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return (int)PurchaseTimesLimitPointer;
                }
            }
            /// <summary>
            /// Column 12 is read as a single int sequence and converted to MSeq once per row
            /// object.
            /// </summary>
            public MSeq<int> TimeLimit
            {
		        get
		        {
                    if (TimeLimitPointer == null) 
                    {
                        TimeLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 12)));
                    }
                    return TimeLimitPointer;
		        }
	        }
            public int Discount
            { 
                get 
                {
                    if (DiscountPointer == null) 
                    {
                        DiscountPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }
                    return (int)DiscountPointer;
                }
            }
            public string DiscountIcon
            { 
                get 
                {
                    if(DiscountIconPointer == null) 
                    {
                        DiscountIconPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
                    }
                    return DiscountIconPointer;
                }
            }
            /// <summary>
            /// Column 15 is handled like JobLimit: it is converted to an array once, and the same
            /// array instance is handed out on every read.
            /// </summary>
            public int[] PriceChange
            {
		        get
		        {
                    if (PriceChangePointer == null) 
                    {
                        PriceChangePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 15)));
                    }
                    return PriceChangePointer;
		        }
	        }
            public string CallLua
            { 
                get 
                {
                    if(CallLuaPointer == null) 
                    {
                        CallLuaPointer = RowDataProxy.GetValueString(RowDataPtr, 16);
                    }
                    return CallLuaPointer;
                }
            }
            public int IsBindGive
            { 
                get 
                {
                    if (IsBindGivePointer == null) 
                    {
                        IsBindGivePointer = RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }
                    return (int)IsBindGivePointer;
                }
            }
            /// <summary>
            /// Column 18 and GuildBuildingLvLimit's column 20 both hold lists of int sequences and
            /// are converted the same way as ItemPerPrice.
            /// </summary>
            public MSeqList<int> LimitDisplay
            {
		        get
		        {
                    if (LimitDisplayPointer == null) 
                    {
                        LimitDisplayPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18)));
                    }
                    return LimitDisplayPointer;
		        }
	        }
            /// <summary>
            /// Column 19 is the only boolean column; its nullable field separates "not read" from a
            /// stored false.
            /// </summary>
            public bool MerchantDiscount
            { 
                get 
                {
                    if (MerchantDiscountPointer == null) 
                    {
                        MerchantDiscountPointer = RowDataProxy.GetValueBool(RowDataPtr, 19);
                    }
                    return (bool)MerchantDiscountPointer;
                }
            }
            public MSeqList<int> GuildBuildingLvLimit
            {
		        get
		        {
                    if (GuildBuildingLvLimitPointer == null) 
                    {
                        GuildBuildingLvLimitPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 20)));
                    }
                    return GuildBuildingLvLimitPointer;
		        }
	        }
            public int HandBookLvLimit
            { 
                get 
                {
                    if (HandBookLvLimitPointer == null) 
                    {
                        HandBookLvLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
                    }
                    return (int)HandBookLvLimitPointer;
                }
            }
            /// <summary>
            /// Column 22 holds an unsigned id, not text. The id is looked up in StringPoolManager
            /// and the resulting string is cached, so the pool is consulted only while the stored
            /// result is null.
            /// </summary>
            public string ItemName
            { 
                get 
                {
                    if (ItemNamePointer == null)
                    {
                        var stringId = RowDataProxy.GetValueUInt(RowDataPtr, 22);
                        ItemNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return ItemNamePointer;
                }
            }
        }
        /// <summary>
        /// Single shared instance, created when the type is initialized.
        /// </summary>
        private static readonly ShopCommoditTableEditor _singleton = new ShopCommoditTableEditor();
        public static ShopCommoditTableEditor singleton
        {
            get { return _singleton; }
        }
        

        /// <summary>
        /// Allocates one null slot per row from Size and is skipped if the array already exists.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
                return;
            UInt32 rowNum = Size;
            _rows = new RowData[rowNum];
        }
        
        RowData[] _rows = null;
        public RowData this[int idx]
        {
            get
            {
                // Filters out negative indices, which would otherwise wrap to a large unsigned
                // number.
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        /// <summary>
        /// For Size 100, index 100 logs an error and returns null. Index 42 builds its RowData on
        /// first request and returns that same object until OnClear runs.
        /// </summary>
        public RowData this[UInt32 idx]
        {
            get
            {
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                {
                    InitRows();
                }
                if (_rows[(int)idx] == null)
                {
                    _rows[idx] = new RowData((UInt32)idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }


        public override string FileName { get { return "ShopCommoditTable"; } }

        public override void OnClear()
        {
            // Resetting the array makes later lookups size the cache again and rebuild row
            // objects.
            _rows = null;
            base.OnClear();
        }


        
        /// <summary>
        /// An empty table returns null before the proxy is called. If GetRowIDByINT finds no row it
        /// yields a negative id and the method returns null. A key found at row 7 returns this[7],
        /// the same object index access gives.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;

            int rowId = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowId >= 0)
                return this[(int)rowId];
            return null;
        }
    }
}
