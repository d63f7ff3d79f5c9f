/*
 * Exposes the ItemDropRate table through one shared instance whose rows are built lazily on top of
 * native table handles. A caller reaches a row by position through the indexers, or by key through
 * GetById, which asks the native side for the position and then uses the same indexers. The row
 * array is allocated on first indexed access, and each slot gets its RowData only when it is first
 * requested. Id is fetched from the row only on its first read and then kept. OnClear drops the
 * row cache so the next access rebuilds it.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 道具掉落概率
    /// </summary>
    public class ItemDropRate : IMCppTable
    {
        // 全局访问点
        public static ItemDropRate singleton
        {
            get
            {
                return _singleton;
            }
        }

        // 初始化所有行数据
        private void InitRows()
        {
            // An existing cache is kept as is; only a null one, on first use or after OnClear, is
            // rebuilt.
            if (_rows != null)
            {
                return;
            }

            // 未加载的数据表从C++读取文件数据
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                // Outside game running mode, a table not yet loaded is read from its file before
                // the array is sized.
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }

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
                return this[(uint)idx];
            }
        }

        // 根据索引获取一行数据, 0 <= idx < Size
        public RowData this[uint idx]
        {
            get
            {
                // Example: with Size 10, idx 10 logs and returns null while 9 passes; the int
                // indexer has already rejected negatives.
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
                return "ItemDropRate";
            }
        }

        // 清除
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

            /// <summary> 物品ID
        /// 表中的列: Id
        /// 类型: int
        /// 物品掉落概率
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative position means the key was not found and yields null; any other goes
            // through the int indexer and its range checks.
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
        public ItemDropRate() { }
        private static readonly ItemDropRate _singleton = new ItemDropRate();
        
        // 行数据
        public class RowData
        {
            // row指针
            private TableDataRowValue RowDataPtr { get; set; }
            
            // 行号
            private uint _rowNum = 0;

            // 本行的C++指针和已解析的数据

            // 物品ID
            private int? IdPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // 保存行号
                _rowNum = rowNum;

                // 缓存当前行的指针
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary> 物品ID
            /// 列名: Id
            /// 类型: int
            /// </summary>
            public int Id
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemDropRate.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // The Size check above only logs; the value is still read from column 0 and
                    // cached in IdPointer.
                    return IdPointer.Value;
                }
            }

        }
    }
}
