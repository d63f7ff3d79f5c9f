/*
 * Exposes the ItemFunctionTable table through one shared instance whose rows are created lazily
 * over native table handles. Rows are reached by position through the two indexers, or by key
 * through GetByItemId, which resolves the key to a position natively and then reuses the int
 * indexer. Each RowData keeps the native row handle and one cache field per column. A property
 * fetches and converts its column only on first read, so a row that is never inspected costs only
 * its handle. OnClear discards the row cache, and the next indexed access builds a fresh array and
 * fresh rows.
 */
using MoonCommonLib;
using ROGameLibs;
using System.Text;

namespace ZalnoRel
{
    /// <summary>
    /// 道具功能表
    /// </summary>
    public class ItemFunctionTable : IMCppTable
    {
        // 全局访问点
        public static ItemFunctionTable singleton
        {
            // Returns the instance built by the static readonly initializer below; the constructor
            // is public, but everything reached through singleton shares this one instance and its
            // row cache.
            get
            {
                return _singleton;
            }
        }

        // 初始化所有行数据
        private void InitRows()
        {
            // Returning here keeps any RowData already handed out identical to what later lookups
            // return; only a null cache, on first use or after OnClear, is rebuilt.
            if (_rows != null)
            {
                return;
            }

            // 未加载的数据表从C++读取文件数据
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                // Outside game running mode the file is read on demand if it was not loaded yet,
                // before the array is sized from Size.
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // Every slot starts as null; the uint indexer fills a slot the first time its row is
            // asked for.
            _rows = new RowData[Size];
        }

        // 根据索引获取一行数据, 0 <= idx < Size
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // Negative positions are logged with the table name and rejected with null, so
                    // they never reach the uint cast below.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Negatives were rejected above, so the cast keeps the value; for example 4
                // becomes 4u.
                return this[(uint)idx];
            }
        }

        // 根据索引获取一行数据, 0 <= idx < Size
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 20, idx 20 logs an error and returns null, while idx 19
                // continues.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }

                // 没有加载过的行, 这时只会new RowData而不会访问C++获取各种列的数据, 从而实现了按需加载
                if (_rows[idx] == null)
                {
                    // Creating a RowData only caches the row handle, so no column is read until a
                    // property asks for it.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                // The same RowData is returned for a position until OnClear, so its cached column
                // values are reused.
                return _rows[idx];
            }
        }

        // 表名
        public override string FileName
        {
            get
            {
                // The same name is passed to the loader in InitRows and written into the error
                // messages.
                return "ItemFunctionTable";
            }
        }

        // 清除
        public override void OnClear()
        {
            // Dropping the array discards every cached RowData; rows fetched before a clear keep
            // their old handles and cached values.
            _rows = null;
            base.OnClear();
        }

            /// <summary> 道具编号
        /// 表中的列: ItemId
        /// 类型: int
        /// </summary>
        public RowData GetByItemId(int key)
        {
            // An empty table returns null without a native lookup.
            if (Size == 0)
            {
                return null;
            }
            // A negative result means no row has this ItemId and yields null; otherwise the
            // position passes through the int indexer and its range checks.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            else
            {
                return null;
            }
        }

        private RowData[] _rows = null;

        // 单例对象, 不要new该类
        public ItemFunctionTable() { }
        /// <summary>
        /// Created during type initialization, so the instance exists before any access to
        /// singleton.
        /// </summary>
        private static readonly ItemFunctionTable _singleton = new ItemFunctionTable();
        
        // 行数据
        public class RowData
        {
            // row指针
            private TableDataRowValue RowDataPtr { get; set; }
            
            // 行号
            private uint _rowNum = 0;

            // 本行的C++指针和已解析的数据

            // 道具编号
            private int? ItemIdPointer = null;

            // 使用后的道具功能(用于引导奖励图标选择)
            private int? ItemFunctionPointer = null;

            // 动作计数值
            private int[] ItemFunctionValuePointer = null;

            // 是否需要确认
            private int? NeedConfirmPointer = null;

            // 直接选中 递归选中 递归取消 不选中 选中次级功能 打开选择目标界面(主+次)
            private int[] ItemTargetsPointer = null;

            // 道具CD(冷却毫秒时间)
            private float? ItemCDPointer = null;

            // CD组合毫秒时间
            private float? ItemCDGroupPointer = null;

            // 道具使用动画ID("-1"=不播动画)
            private int? ItemEffectPointer = null;

            // 动画偏移坐标
            private MSeq<float> EffectPosPointer = null;

            // 使用动作ID("-1"=没有动作)
            private int? ItemActionPointer = null;

            // 使用道具限制编号(0=没有限制/正数=编号/负数=反转/带码=11位 道具种类/道具使用/道具分类/预留1/预留2)
            private MSeqList<int> ItemLimitIDPointer = null;

            // 使用音效
            private int? AudioIDPointer = null;

            // 动作箭头描述(-1=无需描述)
            private string ArrowDescPointer = null;

            // 冲突提示文本ID
            private MSeq<int> PromptPointer = null;

            // 使用后的代币消耗(小于0表示不消耗)
            private int? PaymentPointer = null;

            // 功能开启时检验属性ID
            private int? AchievingPointer = null;

            // 功能开启时检验属性ID
            private int[] AchievingShowPointer = null;


            /// <summary>
            /// Caches the native row handle for this position once; all column reads below go
            /// through it.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // 保存行号
                _rowNum = rowNum;

                // 缓存当前行的指针
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary> 道具编号
            /// 列名: ItemId
            /// 类型: int
            /// </summary>
            public int ItemId
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemId out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemIdPointer == null)
                        ItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // The Size check above only logs, so an out-of-range row still reaches the
                    // read; ItemId comes from column 0 and is cached after the first call, which
                    // skips the native call afterwards.
                    return ItemIdPointer.Value;
                }
            }

            /// <summary> 使用后的道具功能(用于引导奖励图标选择)
            /// 列名: ItemFunction
            /// 类型: int
            /// </summary>
            public int ItemFunction
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemFunction out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemFunctionPointer == null)
                        ItemFunctionPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    // Column 1 as int; the first read stores it in ItemFunctionPointer, and
                    // because the field is nullable a stored 0 still counts as already read.
                    return ItemFunctionPointer.Value;
                }
            }

            /// <summary> 动作计数值
            /// 列名: ItemFunctionValue
            /// 类型: int[]
            /// </summary>
            public int[] ItemFunctionValue
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemFunctionValue out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemFunctionValuePointer == null)
                        ItemFunctionValuePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    // Column 2 is an int vector whose handle is wrapped in IntVector and turned
                    // into an int[] by Ptr2Value.VectorToArray on first read; the same array
                    // instance is returned on every call, so changing its elements changes what
                    // later callers see.
                    return ItemFunctionValuePointer;
                }
            }

            /// <summary> 是否需要确认
            /// 列名: NeedConfirm
            /// 类型: int
            /// </summary>
            public int NeedConfirm
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("NeedConfirm out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (NeedConfirmPointer == null)
                        NeedConfirmPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    // Column 3 as int; like the other nullable caches, a stored 0 is kept and not
                    // fetched again, because the cache tests for null rather than zero.
                    return NeedConfirmPointer.Value;
                }
            }

            /// <summary> 直接选中 递归选中 递归取消 不选中 选中次级功能 打开选择目标界面(主+次)
            /// 列名: ItemTargets
            /// 类型: int[]
            /// </summary>
            public int[] ItemTargets
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemTargets out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemTargetsPointer == null)
                        ItemTargetsPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 4)));
                    // Column 4, converted to int[] once and shared between callers in the same way
                    // as ItemFunctionValue.
                    return ItemTargetsPointer;
                }
            }

            /// <summary> 道具CD(冷却毫秒时间)
            /// 列名: ItemCD
            /// 类型: float
            /// </summary>
            public float ItemCD
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemCD out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemCDPointer == null)
                        ItemCDPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    // Column 5 is read as float, so fractional values in the table survive; the
                    // cached value is returned unchanged, with no unit conversion.
                    return ItemCDPointer.Value;
                }
            }

            /// <summary> CD组合毫秒时间
            /// 列名: ItemCDGroup
            /// 类型: float
            /// </summary>
            public float ItemCDGroup
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemCDGroup out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemCDGroupPointer == null)
                        ItemCDGroupPointer = RowDataProxy.GetValueFloat(RowDataPtr, 6);
                    // Column 6, read as float and cached after the first read like ItemCD.
                    return ItemCDGroupPointer.Value;
                }
            }

            /// <summary> 道具使用动画ID("-1"=不播动画)
            /// 列名: ItemEffect
            /// 类型: int
            /// </summary>
            public int ItemEffect
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemEffect out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemEffectPointer == null)
                        ItemEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    // Column 7 as int; a table value of -1 is returned as is, with no special
                    // handling here.
                    return ItemEffectPointer.Value;
                }
            }

            /// <summary> 动画偏移坐标
            /// 列名: EffectPos
            /// 类型: MSeq<float>
            /// </summary>
            public MSeq<float> EffectPos
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("EffectPos out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (EffectPosPointer == null)
                        EffectPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 8)));
                    // Column 8 is a float sequence, wrapped in FloatSequence and converted to
                    // MSeq<float> on first read; the cached MSeq is then shared by all callers.
                    return EffectPosPointer;
                }
            }

            /// <summary> 使用动作ID("-1"=没有动作)
            /// 列名: ItemAction
            /// 类型: int
            /// </summary>
            public int ItemAction
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemAction out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemActionPointer == null)
                        ItemActionPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    // Column 9 as int, cached after the first read; -1 is passed through
                    // unchanged.
                    return ItemActionPointer.Value;
                }
            }

            /// <summary> 使用道具限制编号(0=没有限制/正数=编号/负数=反转/带码=11位 道具种类/道具使用/道具分类/预留1/预留2)
            /// 列名: ItemLimitID
            /// 类型: MSeqList<int>
            /// </summary>
            public MSeqList<int> ItemLimitID
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemLimitID out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemLimitIDPointer == null)
                        ItemLimitIDPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 10)));
                    // Column 10 holds a vector of int sequences, converted once into an
                    // MSeqList<int>; the encoding described above is not decoded here, and the
                    // getter returns the raw numbers.
                    return ItemLimitIDPointer;
                }
            }

            /// <summary> 使用音效
            /// 列名: AudioID
            /// 类型: int
            /// </summary>
            public int AudioID
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AudioID out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (AudioIDPointer == null)
                        AudioIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
                    // Column 11 as int, cached after the first read.
                    return AudioIDPointer.Value;
                }
            }

            /// <summary> 动作箭头描述(-1=无需描述)
            /// 列名: ArrowDesc
            /// 类型: string
            /// </summary>
            public string ArrowDesc
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ArrowDesc out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ArrowDescPointer == null)
                    {
                        uint pointer = RowDataProxy.GetValueUInt(RowDataPtr, 12);
                        ArrowDescPointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    // Column 12 stores a uint key into the string pool, not the text itself;
                    // StringPoolManager turns it into the string, which is then cached so the pool
                    // is asked only once per row, unless it returned null.
                    return ArrowDescPointer;
                }
            }

            /// <summary> 冲突提示文本ID
            /// 列名: Prompt
            /// 类型: MSeq<int>
            /// </summary>
            public MSeq<int> Prompt
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Prompt out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (PromptPointer == null)
                        PromptPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 14)));
                    // Column 14, an int sequence, is converted once to MSeq<int> and shared
                    // between callers.
                    return PromptPointer;
                }
            }

            /// <summary> 使用后的代币消耗(小于0表示不消耗)
            /// 列名: Payment
            /// 类型: int
            /// </summary>
            public int Payment
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Payment out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (PaymentPointer == null)
                        PaymentPointer = RowDataProxy.GetValueInt(RowDataPtr, 13);
                    // Reads column 13; the column index in each getter, not the order of the
                    // properties, decides which column is read.
                    return PaymentPointer.Value;
                }
            }

            /// <summary> 功能开启时检验属性ID
            /// 列名: Achieving
            /// 类型: int
            /// </summary>
            public int Achieving
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Achieving out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (AchievingPointer == null)
                        AchievingPointer = RowDataProxy.GetValueInt(RowDataPtr, 15);
                    // Column 15 as int, cached after the first read.
                    return AchievingPointer.Value;
                }
            }

            /// <summary> 功能开启时检验属性ID
            /// 列名: AchievingShow
            /// 类型: int[]
            /// </summary>
            public int[] AchievingShow
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemFunctionTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("AchievingShow out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (AchievingShowPointer == null)
                        AchievingShowPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 16)));
                    // Column 16, an int vector converted once to int[]; every call returns the
                    // same cached array.
                    return AchievingShowPointer;
                }
            }

        }
    }
}
