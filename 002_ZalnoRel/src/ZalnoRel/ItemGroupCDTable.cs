/*
 * Exposes the ItemGroupCDTable table as one shared instance whose rows are created lazily over
 * native table handles. GetByItemGroupId turns a key into a row position through the native lookup
 * and then uses the int indexer. That indexer rejects negatives before the uint indexer checks the
 * upper bound, allocates the row array on first use and builds each RowData on demand. Each row
 * fetches its two int columns only on first read and keeps them. OnClear discards the row cache so
 * it is rebuilt on the next access.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 道具组合CD表
    /// </summary>
    public class ItemGroupCDTable : IMCppTable
    {
        // 全局访问点
        public static ItemGroupCDTable singleton
        {
            get
            {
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
                // Outside game running mode an unloaded table is read from its file before the row
                // array is sized.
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
                // Example: with Size 5, idx 5 logs and returns null, while idx 4 goes on.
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
                    // Only the row handle is cached here; the columns stay unread until
                    // ItemGroupId or ItemGroupCD is asked for.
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
                return "ItemGroupCDTable";
            }
        }

        // 清除
        public override void OnClear()
        {
            // Dropping the array forces InitRows to allocate a new one, and new RowData objects,
            // on the next indexed access.
            _rows = null;
            base.OnClear();
        }

            /// <summary> 组合CD组ID
        /// 表中的列: ItemGroupId
        /// 类型: int
        /// </summary>
        public RowData GetByItemGroupId(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative result means no row has this ItemGroupId and gives null; the empty-table
            // check above avoids the native call entirely.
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
        public ItemGroupCDTable() { }
        private static readonly ItemGroupCDTable _singleton = new ItemGroupCDTable();
        
        // 行数据
        public class RowData
        {
            // row指针
            private TableDataRowValue RowDataPtr { get; set; }
            
            // 行号
            private uint _rowNum = 0;

            // 本行的C++指针和已解析的数据

            // 组合CD组ID
            private int? ItemGroupIdPointer = null;

            // 组合CD组毫秒时间
            private int? ItemGroupCDPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // 保存行号
                _rowNum = rowNum;

                // 缓存当前行的指针
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary> 组合CD组ID
            /// 列名: ItemGroupId
            /// 类型: int
            /// </summary>
            public int ItemGroupId
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemGroupCDTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemGroupId out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemGroupIdPointer == null)
                        ItemGroupIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // Column 0 is read once and cached; the Size check above only logs and does
                    // not stop the read.
                    return ItemGroupIdPointer.Value;
                }
            }

            /// <summary> 组合CD组毫秒时间
            /// 列名: ItemGroupCD
            /// 类型: int
            /// </summary>
            public int ItemGroupCD
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemGroupCDTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ItemGroupCD out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (ItemGroupCDPointer == null)
                        ItemGroupCDPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    // Column 1 is read as int, so the group time stays a whole number, and it is
                    // cached after the first call like ItemGroupId.
                    return ItemGroupCDPointer.Value;
                }
            }

        }
    }
}
