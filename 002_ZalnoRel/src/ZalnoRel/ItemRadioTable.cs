/*
 * Exposes the ItemRadioTable table as one shared instance whose rows are created lazily over
 * native table handles. The class has no lookup by key: rows are reached only by position, so
 * finding a row by ID or ItemID means walking positions 0 to Size - 1. The row array is allocated
 * on first indexed access, each RowData is built on first request, and each column is fetched on
 * its first read and then kept. OnClear drops the cache so the next access rebuilds it.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 道具发放保底
    /// </summary>
    public class ItemRadioTable : IMCppTable
    {
        // 全局访问点
        public static ItemRadioTable singleton
        {
            get
            {
                // Created once by the static readonly initializer; every caller of singleton
                // shares it and its row cache.
                return _singleton;
            }
        }

        // 初始化所有行数据
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }

            // 未加载的数据表从C++读取文件数据
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                // Outside game running mode an unloaded table is read from its file first, before
                // the array is sized from Size.
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

            // All slots start null and are filled by the uint indexer on first request.
            _rows = new RowData[Size];
        }

        // 根据索引获取一行数据, 0 <= idx < Size
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                // Only non-negative values reach the cast, so for example 2 becomes 2u unchanged.
                return this[(uint)idx];
            }
        }

        // 根据索引获取一行数据, 0 <= idx < Size
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 8, idx 8 logs and returns null, while 7 passes.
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
                    // The RowData constructor caches just the row handle; no column is read yet.
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        // 表名
        public override string FileName
        {
            get
            {
                return "ItemRadioTable";
            }
        }

        // 清除
        public override void OnClear()
        {
            // Dropping the array means the next indexed access allocates a new one and builds new
            // RowData objects.
            _rows = null;
            base.OnClear();
        }


        private RowData[] _rows = null;

        // 单例对象, 不要new该类
        public ItemRadioTable() { }
        private static readonly ItemRadioTable _singleton = new ItemRadioTable();
        
        // 行数据
        public class RowData
        {
            // row指针
            private TableDataRowValue RowDataPtr { get; set; }
            
            // 行号
            private uint _rowNum = 0;

            // 本行的C++指针和已解析的数据

            // 用与记录遍历分组邮包保底以及概率奖励
            private int? IDPointer = null;

            // 发放道具ID(ItemID)
            private int? ItemIDPointer = null;

            // 发放数量(ItemCount)
            private int? ItemNumPointer = null;

            // 保底发放原因(0:PVP胜利,1:副本内死亡物品,2.充值)
            private int[] ReasonPointer = null;


            /// <summary>
            /// Stores the position and the native row handle; every getter below reads through this
            /// handle.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // 保存行号
                _rowNum = rowNum;

                // 缓存当前行的指针
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary> 用与记录遍历分组邮包保底以及概率奖励
            /// 列名: ID
            /// 类型: int
            /// </summary>
            public int ID
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemRadioTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // Column 0 is read once and cached; the Size check above only logs, so the
                    // read still runs.
                    return IDPointer.Value;
                }
            }

            /// <summary> 发放道具ID(ItemID)
            /// 列名: ItemID
            /// 类型: int
            /// </summary>
            public int ItemID
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemRadioTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemID out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemIDPointer == null)
                        ItemIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    // Column 1, read as int on first access and cached.
                    return ItemIDPointer.Value;
                }
            }

            /// <summary> 发放数量(ItemCount)
            /// 列名: ItemNum
            /// 类型: int
            /// </summary>
            public int ItemNum
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemRadioTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemNum out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemNumPointer == null)
                        ItemNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    // Column 2, read as int on first access and cached; no bound is applied to the
                    // count here.
                    return ItemNumPointer.Value;
                }
            }

            /// <summary> 保底发放原因(0:PVP胜利,1:副本内死亡物品,2.充值)
            /// 列名: Reason
            /// 类型: int[]
            /// </summary>
            public int[] Reason
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemRadioTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Reason out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ReasonPointer == null)
                        ReasonPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    // Column 3 is an int vector converted once to int[]; the cached array is
                    // returned on every call, so a caller that changes its elements changes it for
                    // all later callers.
                    return ReasonPointer;
                }
            }

        }
    }
}
