/*
 * Exposes the ItemSubclassTable table as one shared instance whose rows are created lazily over
 * native table handles. GetByID turns an ID into a row position through the native lookup and then
 * goes through the int and uint indexers. Those indexers check the range, allocate the row array
 * on first use and build each RowData on demand. Each row reads its ID and its description only
 * when first asked, and the description arrives as a string-pool key that is resolved to text.
 * OnClear drops the row cache.
 */
using MoonCommonLib;
using ROGameLibs;
using System.Text;

namespace ZalnoRel
{
    /// <summary>
    /// 道具子类ID配置
    /// </summary>
    public class ItemSubclassTable : IMCppTable
    {
        // 全局访问点
        public static ItemSubclassTable singleton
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
                // Outside game running mode an unloaded table is read from its file before the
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
                // Example: with Size 6, idx 6 logs and returns null, while 5 continues.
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
                    // Only the row handle is cached now; ID and Des are fetched later.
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
                return "ItemSubclassTable";
            }
        }

        // 清除
        public override void OnClear()
        {
            // With the array gone, InitRows allocates a new one on the next indexed access.
            _rows = null;
            base.OnClear();
        }

            /// <summary> 道具子类ID
        /// 列名: ID
        /// 类型: int
        /// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
            {
                return null;
            }
            // A negative position means the ID was not found and yields null; an empty table
            // already returned null above without this native call.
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
        public ItemSubclassTable() { }
        private static readonly ItemSubclassTable _singleton = new ItemSubclassTable();
        
        // 行数据
        public class RowData
        {
            // row指针
            private TableDataRowValue RowDataPtr { get; set; }
            
            // 行号
            private uint _rowNum = 0;

            // 本行的C++指针和已解析的数据

            // 道具子类ID
            private int? IDPointer = null;

            // 道具子类描述
            private string DesPointer = null;


            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // 保存行号
                _rowNum = rowNum;

                // 缓存当前行的指针
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary> 道具子类ID
            /// 列名: ID
            /// 类型: int
            /// </summary>
            public int ID
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemSubclassTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    // Column 0, read once and cached; the Size check above only logs, so the read
                    // still happens.
                    return IDPointer.Value;
                }
            }

            /// <summary> 道具子类描述
            /// 列名: Des
            /// 类型: string
            /// </summary>
            public string Des
            {
                get
                {
                    // 设计上依赖于数据文件的行数值, 控制索引操作
                    if (ItemSubclassTable.singleton.Size <= _rowNum)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Des out of index, rowNum={0}", _rowNum);
                    }

                    // 如果之前没有读取过, 这时会通过RowDataPtr指针去C++堆里读取
                    if (DesPointer == null)
                    {
                        // Column 1 holds a uint key into the string pool rather than the text.
                        uint pointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        // The pool resolves the key once and the string is cached; only a null
                        // result leads to asking again on a later read.
                        DesPointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
                    }
                    return DesPointer;
                }
            }

        }
    }
}
