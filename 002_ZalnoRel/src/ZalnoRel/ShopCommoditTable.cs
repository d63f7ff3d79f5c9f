/*
 * Gives lazy, cached read access to the shop commodity rows of a table through one shared
 * instance. A row is reached by position through the indexers, or by key through GetById, which
 * turns the key into a position and then uses the same indexer. The indexer allocates the row
 * cache on first use, builds each RowData once, and keeps it until OnClear drops the cache. Each
 * RowData holds a handle to its row and reads each column only on first access, caching the
 * converted value.
 */
namespace ZalnoRel
{
    public class ShopCommoditTable : IMCppTable
    {
        #region field
        /// <summary>
        /// The one shared instance. Callers reach the table through singleton, and
        /// RowData.CheckRowNum checks row positions against this instance's Size.
        /// </summary>
        private static readonly ShopCommoditTable _singleton = new ShopCommoditTable();
        /// <summary>
        /// Row cache indexed by row position. It is null until the first indexer access and again
        /// after OnClear, and a null slot means that row has not been built yet.
        /// </summary>
        private ShopCommoditTable.RowData[] _rows = null;
        #endregion field
        #region property
        public static ShopCommoditTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        #endregion property
        #region function
        /// <summary>
        /// Allocates the row cache once, sized to the current row count. Outside game-running mode
        /// the file is read first if it is not yet loaded, so Size reflects the loaded table before
        /// the array is sized; with Size 5 the cache gets slots 0 to 4, all empty.
        /// </summary>
        void InitRows()
        {
            if (null != _rows)
                return;
            if (false == MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode)
            {
                if (false == IsLoaded)
                {
                    MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
                }
            }
            var size = Size;
            _rows = new ShopCommoditTable.RowData[size];
        }
        /// <summary>
        /// Signed entry point. A negative position such as -1 logs an error and returns null; any
        /// other value is cast to uint and handled by the unsigned indexer, so both paths share one
        /// bounds check and one cache.
        /// </summary>
        public ShopCommoditTable.RowData this[int idx]
        {
            get
            {
                if(idx<0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public ShopCommoditTable.RowData this[uint idx]
        {
            get
            {
                // The bounds check comes before the cache is touched. With Size 5, position 7
                // falls through to the error log and returns null, while position 3 allocates the
                // cache if needed, builds row 3 on first access and returns that same RowData
                // object on every later call.
                if (idx< Size)
                {
                    if(null == _rows)
                    {
                        InitRows();
                    }
                    // Rows are built on demand, so only positions that are actually read ever hold
                    // a RowData.
                    if(null==_rows[idx])
                    {
                        _rows[idx] = new ShopCommoditTable.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get
            {
                return "ShopCommoditTable";
            }
        }
        /// <summary>
        /// Drops every cached RowData before the base clear, so the next indexer access reallocates
        /// the cache from the then-current Size and builds fresh rows. RowData objects already
        /// handed out keep their own row handles and cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// 通过主键读取ShopCommoditTable索引的RowData
        /// </summary>
        /// <param name="key">主键/索引列的值</param>
        public ShopCommoditTable.RowData GetById(int key)
        {
            // 如果行数为0则直接返回
            if (Size == 0)
            {
                return null;
            }
            // The table data resolves the key to a row position. A negative result means no row
            // has this key and yields null. A found position goes through the indexer and so
            // shares its cache, which means two lookups of the same key return the same RowData.
            var index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }
        #endregion function

        /// <summary>
        /// A view of one row. The constructor fetches the row handle once, and each property reads
        /// its fixed column number on first access, stores the result in its matching field and
        /// returns that stored value afterwards. Column numbers 0 to 20 follow the property order
        /// and must match the table's column layout.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// Value-type columns are cached in nullable fields, where no value means not read yet.
            /// Reference columns use null the same way, so a column read that yields null is read
            /// again on every access.
            /// </summary>
            private int? IdPointer = null;
            private int? ShopIdPointer = null;
            private int? ItemIdPointer = null;
            private int? ItemPerMountPointer = null;
            private MoonCommonLib.MSeqList<int> ItemPerPricePointer = null;
            private int? isLockPointer = null;
            private int[] JobLimitPointer = null;
            private string JobLimitTextPointer = null;
            private int? BaseLvLimitPointer = null;
            private int? TaskLimitPointer = null;
            private string TaskLimitTextPointer = null;
            private int? PurchaseTimesLimitPointer = null;
            private MoonCommonLib.MSeq<int> TimeLimitPointer = null;
            private int? DiscountPointer = null;
            private string DiscountIconPointer = null;
            private int[] PriceChangePointer = null;
            private string CallLuaPointer = null;
            private int? IsBindGivePointer = null;
            private MoonCommonLib.MSeqList<int> LimitDisplayPointer = null;
            private bool? MerchantDiscountPointer = null;
            private MoonCommonLib.MSeqList<int> GuildBuildingLvLimitPointer = null;

            /// <summary>
            /// Only the row handle is fetched here; no column is read until its property is
            /// accessed.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Checks the row position against the shared singleton's current Size, not the size at
            /// the time this row was built, so a row kept across a clear and a reload into fewer
            /// rows logs an error. It only logs, and the caller still reads the column.
            /// </summary>
            void CheckRowNum(string name)
            {
                if (ShopCommoditTable.singleton.Size <= _rowNum)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF(name + " out of index, rowNum={0}", _rowNum);
                }
            }

            public int Id
            {
                get
                {
                    CheckRowNum("Id");
                    if (false == IdPointer.HasValue)
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return IdPointer.Value;
                }
            }
            public int ShopId
            {
                get
                {
                    CheckRowNum("ShopId");
                    if (false == ShopIdPointer.HasValue)
                        ShopIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    return ShopIdPointer.Value;
                }
            }
            public int ItemId
            {
                get
                {
                    CheckRowNum("ItemId");
                    if (false == ItemIdPointer.HasValue)
                        ItemIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    return ItemIdPointer.Value;
                }
            }
            public int ItemPerMount
            {
                get
                {
                    CheckRowNum("ItemPerMount");
                    if (false == ItemPerMountPointer.HasValue)
                        ItemPerMountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3u);
                    return ItemPerMountPointer.Value;
                }
            }
            public MoonCommonLib.MSeqList<int> ItemPerPrice
            {
                get
                {
                    CheckRowNum("ItemPerPrice");
                    // Casting to object makes this a plain reference null check that bypasses any
                    // equality operator the sequence type may define. The column is read as a
                    // vector of int sequences and converted once.
                    if (null == (object)ItemPerPricePointer)
                        ItemPerPricePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4u)));
                    return ItemPerPricePointer;
                }
            }
            public int isLock
            {
                get
                {
                    CheckRowNum("isLock");
                    if (false == isLockPointer.HasValue)
                        isLockPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
                    return isLockPointer.Value;
                }
            }
            public int[] JobLimit
            {
                get
                {
                    CheckRowNum("JobLimit");
                    // An empty array is non-null and stays cached. The cached array itself is
                    // returned, so a caller that changes its elements changes what every later
                    // reader of JobLimit sees.
                    if (null == JobLimitPointer)
                        JobLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 6u)));
                    return JobLimitPointer;
                }
            }
            public string JobLimitText
            {
                get
                {
                    CheckRowNum("JobLimitText");
                    if (null == JobLimitTextPointer)
                        JobLimitTextPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7u);
                    return JobLimitTextPointer;
                }
            }
            public int BaseLvLimit
            {
                get
                {
                    CheckRowNum("BaseLvLimit");
                    if (false == BaseLvLimitPointer.HasValue)
                        BaseLvLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8u);
                    return BaseLvLimitPointer.Value;
                }
            }
            public int TaskLimit
            {
                get
                {
                    CheckRowNum("TaskLimit");
                    if (false == TaskLimitPointer.HasValue)
                        TaskLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
                    return TaskLimitPointer.Value;
                }
            }
            public string TaskLimitText
            {
                get
                {
                    CheckRowNum("TaskLimitText");
                    if (null == TaskLimitTextPointer)
                        TaskLimitTextPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 10u);
                    return TaskLimitTextPointer;
                }
            }
            public int PurchaseTimesLimit
            {
                get
                {
                    CheckRowNum("PurchaseTimesLimit");
                    if (false == PurchaseTimesLimitPointer.HasValue)
                        PurchaseTimesLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11u);
                    return PurchaseTimesLimitPointer.Value;
                }
            }
            public MoonCommonLib.MSeq<int> TimeLimit
            {
                get
                {
                    CheckRowNum("TimeLimit");
                    // Uses the same reference null check as the sequence-list columns, but column
                    // 12 holds a single int sequence, converted to MSeq.
                    if (null == (object)TimeLimitPointer)
                        TimeLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 12u)));
                    return TimeLimitPointer;
                }
            }
            public int Discount
            {
                get
                {
                    CheckRowNum("Discount");
                    if (false == DiscountPointer.HasValue)
                        DiscountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13u);
                    return DiscountPointer.Value;
                }
            }
            public string DiscountIcon
            {
                get
                {
                    CheckRowNum("DiscountIcon");
                    if (null == DiscountIconPointer)
                        DiscountIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 14u);
                    return DiscountIconPointer;
                }
            }
            public int[] PriceChange
            {
                get
                {
                    CheckRowNum("PriceChange");
                    if (null == PriceChangePointer)
                        PriceChangePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 15u)));
                    return PriceChangePointer;
                }
            }
            public string CallLua
            {
                get
                {
                    CheckRowNum("CallLua");
                    if (null == CallLuaPointer)
                        CallLuaPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 16u);
                    return CallLuaPointer;
                }
            }
            public int IsBindGive
            {
                get
                {
                    CheckRowNum("IsBindGive");
                    if (false == IsBindGivePointer.HasValue)
                        IsBindGivePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17u);
                    return IsBindGivePointer.Value;
                }
            }
            public MoonCommonLib.MSeqList<int> LimitDisplay
            {
                get
                {
                    CheckRowNum("LimitDisplay");
                    if (null == (object)LimitDisplayPointer)
                        LimitDisplayPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 18u)));
                    return LimitDisplayPointer;
                }
            }
            public bool MerchantDiscount
            {
                get
                {
                    CheckRowNum("MerchantDiscount");
                    // Read as a bool column, unlike the int-coded flags such as isLock and
                    // IsBindGive.
                    if (false == MerchantDiscountPointer.HasValue)
                        MerchantDiscountPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 19u);
                    return MerchantDiscountPointer.Value;
                }
            }
            public MoonCommonLib.MSeqList<int> GuildBuildingLvLimit
            {
                get
                {
                    CheckRowNum("GuildBuildingLvLimit");
                    if (null == (object)GuildBuildingLvLimitPointer)
                        GuildBuildingLvLimitPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 20u)));
                    return GuildBuildingLvLimitPointer;
                }
            }
        }
    }
}
