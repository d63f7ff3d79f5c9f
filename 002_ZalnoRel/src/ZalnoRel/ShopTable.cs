/*
 * Gives lazy, cached read access to the shop rows of a table through one shared instance, in the
 * same way as the commodity table. Positions go through the indexers and keys through GetByShopId,
 * and both share one row cache that OnClear drops. Each RowData reads its ten columns on first
 * access and keeps the converted values. Keys here are unsigned, and the shop name is stored as a
 * string id that is resolved through the string pool.
 */
namespace ZalnoRel
{
    public class ShopTable : IMCppTable
    {
        #region field
        private static readonly ShopTable _singleton = new ShopTable();
        private ShopTable.RowData[] _rows = null;
        #endregion field
        #region property
        public static ShopTable singleton
        {
            get
            {
                return _singleton;
            }
        }
        #endregion property
        #region function
        /// <summary>
        /// Outside game-running mode, a file that is not yet loaded is read before Size is taken,
        /// so the cache matches the loaded row count. Later calls return at once while the cache
        /// exists.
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
            _rows = new ShopTable.RowData[size];
        }
        public ShopTable.RowData this[int idx]
        {
            get
            {
                // A negative position such as -2 logs and returns null here, instead of wrapping
                // to a huge unsigned value in the cast below.
                if(idx<0)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
        public ShopTable.RowData this[uint idx]
        {
            get
            {
                // With Size 3, position 3 fails this check, logs the size error and returns null.
                // Positions 0 to 2 allocate the cache if needed and return one RowData per
                // position, built on first access.
                if (idx< Size)
                {
                    if(null == _rows)
                    {
                        InitRows();
                    }
                    if(null==_rows[idx])
                    {
                        _rows[idx] = new ShopTable.RowData(idx, tableDataPtr);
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
                return "ShopTable";
            }
        }
        /// <summary>
        /// Clearing the cache first means rows built against the old table data are not returned
        /// after the base clear. The next access rebuilds from the current Size.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        /// <summary>
        /// 通过主键读取ShopTable索引的RowData
        /// </summary>
        /// <param name="key">主键/索引列的值</param>
        public ShopTable.RowData GetByShopId(uint key)
        {
            // 如果行数为0则直接返回
            if (Size == 0)
            {
                return null;
            }
            // The lookup uses the unsigned key directly. A negative index means the key is absent
            // and gives null, and a found index is passed through the position indexer, so the
            // returned RowData is the cached one.
            var index = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (index >= 0)
            {
                return this[index];
            }
            return null;
        }
        #endregion function

        /// <summary>
        /// A view of one shop record. The handle is fetched in the constructor, and each column is
        /// read from its fixed position, 0 to 9, once and then served from its field.
        /// </summary>
        public class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
            /// <summary>
            /// Cache fields: an empty nullable or a null reference means the column has not been
            /// read yet.
            /// </summary>
            private uint? ShopIdPointer = null;
            private string ShopNamePointer = null;
            private int? isStaticPointer = null;
            private int[] SceneLimitPointer = null;
            private int? SystemIdPointer = null;
            private int[] CantSellGoodsTypePointer = null;
            private int[] CurrencyDisplayPointer = null;
            private bool? MerchantDiscountPointer = null;
            private int? CurrencyTypePointer = null;
            private int? ShopTypePointer = null;

            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Compares against the singleton's current Size, so it reports rows that outlive a
            /// reload into a smaller table. It only logs, and the read still happens.
            /// </summary>
            void CheckRowNum(string name)
            {
                if (ShopTable.singleton.Size <= _rowNum)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF(name + " out of index, rowNum={0}", _rowNum);
                }
            }

            public uint ShopId
            {
                get
                {
                    CheckRowNum("ShopId");
                    if (false == ShopIdPointer.HasValue)
                        ShopIdPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0u);
                    return ShopIdPointer.Value;
                }
            }
            public string ShopName
            {
                get
                {
                    CheckRowNum("ShopName");
                    // Column 1 stores an unsigned string id rather than the text. The id is
                    // resolved through the string pool on first access and the resolved string is
                    // cached, so a null result is looked up again next time.
                    if (null == ShopNamePointer)
                    {
                        var stringId = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1u);
                        ShopNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(stringId);
                    }
                    return ShopNamePointer;
                }
            }
            public int isStatic
            {
                get
                {
                    CheckRowNum("isStatic");
                    if (false == isStaticPointer.HasValue)
                        isStaticPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    return isStaticPointer.Value;
                }
            }
            public int[] SceneLimit
            {
                get
                {
                    CheckRowNum("SceneLimit");
                    // The converted array is cached and returned as is, so later readers see any
                    // changes a caller makes to its elements.
                    if (null == SceneLimitPointer)
                        SceneLimitPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3u)));
                    return SceneLimitPointer;
                }
            }
            public int SystemId
            {
                get
                {
                    CheckRowNum("SystemId");
                    if (false == SystemIdPointer.HasValue)
                        SystemIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4u);
                    return SystemIdPointer.Value;
                }
            }
            public int[] CantSellGoodsType
            {
                get
                {
                    CheckRowNum("CantSellGoodsType");
                    if (null == CantSellGoodsTypePointer)
                        CantSellGoodsTypePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 5u)));
                    return CantSellGoodsTypePointer;
                }
            }
            public int[] CurrencyDisplay
            {
                get
                {
                    CheckRowNum("CurrencyDisplay");
                    if (null == CurrencyDisplayPointer)
                        CurrencyDisplayPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 6u)));
                    return CurrencyDisplayPointer;
                }
            }
            public bool MerchantDiscount
            {
                get
                {
                    CheckRowNum("MerchantDiscount");
                    if (false == MerchantDiscountPointer.HasValue)
                        MerchantDiscountPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 7u);
                    return MerchantDiscountPointer.Value;
                }
            }
            public int CurrencyType
            {
                get
                {
                    CheckRowNum("CurrencyType");
                    if (false == CurrencyTypePointer.HasValue)
                        CurrencyTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 8u);
                    return CurrencyTypePointer.Value;
                }
            }
            public int ShopType
            {
                get
                {
                    CheckRowNum("ShopType");
                    if (false == ShopTypePointer.HasValue)
                        ShopTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
                    return ShopTypePointer.Value;
                }
            }
        }
    }
}
