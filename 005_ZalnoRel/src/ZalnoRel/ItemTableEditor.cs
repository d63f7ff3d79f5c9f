/*
 * Exposes the rows of the ItemTable data through one shared singleton, and reads each row and each
 * cell from the native table only the first time it is asked for. Callers reach a row by position
 * through the two indexers, or by key through GetByItemID, which asks the native table for the row
 * position and then goes through the int indexer. The uint indexer checks the bound against Size,
 * allocates the row array once, and builds a RowData for a slot on first use. Later calls return
 * that same object with the values it has already read. OnClear drops the array so rows are
 * rebuilt from tableDataPtr on the next access.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    ///   物品总表（客户端独有属性，服务端参考勿删） editor
    public class ItemTableEditor: IMCppEditorTable
    {
        /// <summary>
        /// Wraps one native row handle and caches each column the first time its property is read.
        /// Every property reads a fixed column index, from 0 for ItemID up to 29 for ParentID, so
        /// these indices must match the column order of the table data.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Takes the row handle from the table once, for rowNum. All later cell reads on this
            /// object go through that stored handle.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get; set;
            }


            /// <summary>
            /// The nullable backing fields act as read-once caches: no value means the column has
            /// not been read yet. Value-type columns test HasValue and reference-type columns test
            /// for null, as in every property below.
            /// </summary>
            private int? ItemIDPointer;
            //物品编号
            public int ItemID
            {
                get
                {
                    if (!ItemIDPointer.HasValue)
                    {
                        ItemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return ItemIDPointer.Value;
                }
            }

            private  string ItemNamePointer;
            //物品名称
            public string ItemName
            {
                get
                {
                    if (ItemNamePointer==null)
                    {
                        // Column 1 holds a numeric id rather than text. The name is looked up in
                        // the shared StringPoolManager, and the resulting string is what gets
                        // cached.
                        uint id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        ItemNamePointer =MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return ItemNamePointer;
                }
            }

            private  string ItemAtlasPointer;
            //物品图标图集
            public string ItemAtlas
            {
                get
                {
                    if (ItemAtlasPointer==null)
                    {
                        ItemAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return ItemAtlasPointer;
                }
            }

            private  string ItemIconPointer;
            //物品图标图片
            public string ItemIcon
            {
                get
                {
                    if (ItemIconPointer==null)
                    {
                        ItemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return ItemIconPointer;
                }
            }

            private  int? TypeTabPointer;
            //物品类型Tab
            public int TypeTab
            {
                get
                {
                    if (!TypeTabPointer.HasValue)
                    {
                        TypeTabPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TypeTabPointer.Value;
                }
            }

            private  int? SortIDPointer;
            //物品Tab排序优先级
            public int SortID
            {
                get
                {
                    if (!SortIDPointer.HasValue)
                    {
                        SortIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return SortIDPointer.Value;
                }
            }

            private  MoonCommonLib.MSeq<int> LevelLimitPointer;
            //限制等级  0为开发者保留
            public MoonCommonLib.MSeq<int> LevelLimit
            {
                get
                {
                    if (LevelLimitPointer==null)
                    {
                        // Column 6 is a native int sequence. It is wrapped and converted to an
                        // MSeq<int> once, and the same MSeq instance is returned on every later
                        // read, so a caller that modifies it modifies the cached value.
                        ROGameLibs.IntSequence sequence = new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6));
                        LevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(sequence);
                    }
                    return LevelLimitPointer;
                }
            }

            private  int? ItemQualityPointer;
            // 物品品质
            public int ItemQuality
            {
                get
                {
                    if (!ItemQualityPointer.HasValue)
                    {
                        ItemQualityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return ItemQualityPointer.Value;
                }
            }

            private  string ItemDescriptionPointer;
            //道具描述
            public string ItemDescription
            {
                get
                {
                    if (ItemDescriptionPointer==null)
                    {
                        // Like ItemName, the description cell is a string-pool id that is resolved
                        // through StringPoolManager before it is cached.
                        uint id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8);
                        ItemDescriptionPointer =MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return ItemDescriptionPointer;
                }
            }

            private  int? SexLimitPointer;
            //限制性别 0 无限制 2 男 1 女
            public int SexLimit
            {
                get
                {
                    if (!SexLimitPointer.HasValue)
                    {
                        SexLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return SexLimitPointer.Value;
                }
            }

            private  MoonCommonLib.MSeqList<int> ProfessionPointer;
            //职业限制
            public MoonCommonLib.MSeqList<int> Profession
            {
                get
                {
                    if (ProfessionPointer==null)
                    {
                        // Column 10 is a vector of int sequences. It is converted once to an
                        // MSeqList<int> and then served from the cache.
                        ROGameLibs.IntSequenceVector sequenceVector = new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10));
                        ProfessionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(sequenceVector);
                    }
                    return ProfessionPointer;
                }
            }

            private  int? OverlapPointer;
            //同时持有上限
            public int Overlap
            {
                get
                {
                    if (!OverlapPointer.HasValue)
                    {
                        OverlapPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return OverlapPointer.Value;
                }
            }

            private  int? PromptFxPointer;
            //提示方法
            public int PromptFx
            {
                get
                {
                    if (!PromptFxPointer.HasValue)
                    {
                        PromptFxPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return PromptFxPointer.Value;
                }
            }

            private  int? CanStorehousePointer;
            //可否存入仓库
            public int CanStorehouse
            {
                get
                {
                    if (!CanStorehousePointer.HasValue)
                    {
                        CanStorehousePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }
                    return CanStorehousePointer.Value;
                }
            }

            private  int? CanQuickPointer;
            //是否可快捷使用
            public int CanQuick
            {
                get
                {
                    if (!CanQuickPointer.HasValue)
                    {
                        CanQuickPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }
                    return CanQuickPointer.Value;
                }
            }

            private  MoonCommonLib.MSeq<uint> RecycleValuePointer;
            //回收价
            public MoonCommonLib.MSeq<uint> RecycleValue
            {
                get
                {
                    if (RecycleValuePointer==null)
                    {
                        // Column 15 is read as an unsigned sequence, so its values come back as
                        // MSeq<uint> rather than int.
                        ROGameLibs.UIntSequence sequence = new ROGameLibs.UIntSequence(ROGameLibs.RowDataProxy.GetValueUIntSequence(RowDataPtr, 15));
                        RecycleValuePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(sequence);
                    }
                    return RecycleValuePointer;
                }
            }

            private  int? QuickUsePointer;
            //失去焦点后使用
            public int QuickUse
            {
                get
                {
                    if (!QuickUsePointer.HasValue)
                    {
                        QuickUsePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    }
                    return QuickUsePointer.Value;
                }
            }

            private  int? AccessPromptPointer;
            //获取界面提示方式
            public int AccessPrompt
            {
                get
                {
                    if (!AccessPromptPointer.HasValue)
                    {
                        AccessPromptPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }
                    return AccessPromptPointer.Value;
                }
            }

            private  bool? CanUsePointer;
            //是否可使用（true:背包中显示使用按钮，并可使用；false：背包无法使用）
            public bool CanUse
            {
                get
                {
                    if (!CanUsePointer.HasValue)
                    {
                        // Column 18 is read with the bool getter, unlike most of the flag-like
                        // columns in this row, which are read as int.
                        CanUsePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 18);
                    }
                    return CanUsePointer.Value;
                }
            }

            private  int? StarPointer;
            //突破等级
            public int Star
            {
                get
                {
                    if (!StarPointer.HasValue)
                    {
                        StarPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 19);
                    }
                    return StarPointer.Value;
                }
            }

            private  int? ShowRecycleButtonPointer;
            //是否可回收（1:物品详情中显示回收按钮，并可回收，显示回收价格；2：物品详情中显示回收按钮，不显示不可回收字样，不可回收；不填或其他值：物品详情中不显示回收按钮，不显示回收价格，不显示不可回收字样）
            public int ShowRecycleButton
            {
                get
                {
                    if (!ShowRecycleButtonPointer.HasValue)
                    {
                        ShowRecycleButtonPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 20);
                    }
                    return ShowRecycleButtonPointer.Value;
                }
            }

            private  float? WeightPointer;
            //物品重量
            public float Weight
            {
                get
                {
                    if (!WeightPointer.HasValue)
                    {
                        // Weight is the only column in this row that is read as a float.
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 21);
                    }
                    return WeightPointer.Value;
                }
            }

            private  bool? MerchantAdditionPointer;
            //盈利增幅
            public bool MerchantAddition
            {
                get
                {
                    if (!MerchantAdditionPointer.HasValue)
                    {
                        MerchantAdditionPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 22);
                    }
                    return MerchantAdditionPointer.Value;
                }
            }

            private  int? CanCartPointer;
            //是否可放入购物车
            public int CanCart
            {
                get
                {
                    if (!CanCartPointer.HasValue)
                    {
                        CanCartPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23);
                    }
                    return CanCartPointer.Value;
                }
            }

            private  int? IsRarePointer;
            // 货币相关需求中的稀有货币
            public int IsRare
            {
                get
                {
                    if (!IsRarePointer.HasValue)
                    {
                        IsRarePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
                    }
                    return IsRarePointer.Value;
                }
            }

            private  string CountTimePointer;
            //UI用于倒计时显示
            public string CountTime
            {
                get
                {
                    if (CountTimePointer==null)
                    {
                        CountTimePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 25);
                    }
                    return CountTimePointer;
                }
            }

            private  int? SubclassPointer;
            //对应物品子-背包排序优先级
            public int Subclass
            {
                get
                {
                    if (!SubclassPointer.HasValue)
                    {
                        SubclassPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26);
                    }
                    return SubclassPointer.Value;
                }
            }

            private  MoonCommonLib.MSeq<uint> GuildUpsetPricePointer;
            //回收物品获得公会资金
            public MoonCommonLib.MSeq<uint> GuildUpsetPrice
            {
                get
                {
                    if (GuildUpsetPricePointer==null)
                    {
                        // Uses the same unsigned-sequence conversion as RecycleValue, here for
                        // column 27.
                        ROGameLibs.UIntSequence sequence = new ROGameLibs.UIntSequence(ROGameLibs.RowDataProxy.GetValueUIntSequence(RowDataPtr, 27));
                        GuildUpsetPricePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(sequence);
                    }
                    return GuildUpsetPricePointer;
                }
            }

            private  int? TimeTypePointer;
            //折扣时间
            public int TimeType
            {
                get
                {
                    if (!TimeTypePointer.HasValue)
                    {
                        TimeTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                    }
                    return TimeTypePointer.Value;
                }
            }

            private  int? ParentIDPointer;
            //物品树结构
            public int ParentID
            {
                get
                {
                    if (!ParentIDPointer.HasValue)
                    {
                        // ParentID is the last column read, at index 29.
                        ParentIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 29);
                    }
                    return ParentIDPointer.Value;
                }
            }

        }
        /// <summary>
        /// Cache of RowData objects, indexed by row position. It is null until the first indexed
        /// access and again after OnClear, and each slot stays null until that row is requested.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// The single shared instance is created when the type is initialised, and every caller
        /// shares its row cache.
        /// </summary>
        public static ItemTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        static readonly ItemTableEditor _singleton = new ItemTableEditor();
        /// <summary>
        /// Allocates the row slots and returns at once when the array already exists, so a second
        /// call keeps the rows already built.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null) return;
            // Size is read once here, and it fixes the array length until OnClear resets the
            // cache.
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Rejects negative positions with an error log and a null result. For example, idx -1 logs
        /// "ItemTable get idx[-1] &lt; 0". A non-negative idx is cast to uint and handled by the
        /// other indexer, so both indexers share one cache.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx<0)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bound check runs before the array is created, so an out-of-range index never
                // allocates anything. With Size 10, idx 10 logs an error and returns null, while
                // idx 9 is served.
                if (idx >= Size)
                {
                    MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) InitRows();
                // The requested slot is filled with a new RowData bound to tableDataPtr. Later
                // requests for the same idx return that object together with its cached column
                // values.
                if (_rows[idx] == null) _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
            }
        }

        /// <summary>
        /// FileName is the table name that the error logs above print.
        /// </summary>
        public override string FileName => "ItemTable";

        /// <summary>
        /// Drops the row cache before the base clear, so RowData objects built against the old
        /// table data are not handed out again. The next indexed access rebuilds them.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks a row up by key. An empty table returns null without asking the native side.
        /// Otherwise GetRowIDByINT turns the key into a row position, and a negative position means
        /// no match and yields null. A found position still passes through the int indexer and its
        /// Size check.
        /// </summary>
        public RowData GetByItemID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            int pos = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (pos >= 0)
            {
                return this[pos];
            }
            return null;
        }
    }
}
