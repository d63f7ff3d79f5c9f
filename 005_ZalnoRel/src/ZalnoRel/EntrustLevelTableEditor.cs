/*
 * Wraps a native table with three integer columns in the same lazy pattern as the other editors
 * here. singleton gives the shared instance. The two indexers build one RowData per row index on
 * first access and cache it in _rows, and OnClear drops that cache. No key lookup method is
 * defined, so rows are reached only by position.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 自动生成的行列表，第一个行为RowData类型
    /// </summary>
    public class EntrustLevelTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Row cache, null until the first in-range indexer call and then sized to Size.
        /// </summary>
        private RowData[] _rows;
        
        /// <summary>
        /// 单例.
        /// </summary>
        public static EntrustLevelTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        
        private void InitRows()
        {
            // Keeps an existing array and the rows already built in it; otherwise allocates one
            // slot per row reported by Size.
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }
        public RowData this[int idx]
        {
            get
            {
                // A negative index logs with FileName and returns null; any other value is
                // forwarded as uint.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // An index at or above Size, for example 3 when Size is 3, logs and returns null
                // before the cache is allocated.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // Each slot gets one RowData, and that same object is returned on every later
                    // call for the index.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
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
                return "EntrustLevelTable"; 
            }
        }
        public override void OnClear()
        {
            // The next indexer call rebuilds the cache from the then-current Size. Rows returned
            // earlier keep their old native handles.
            _rows = null;
            base.OnClear();
        }
        
        private static readonly EntrustLevelTableEditor _singleton = new EntrustLevelTableEditor();
        
        /// <summary>
        /// 行内容数据.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// 对应列：BaseLevel.
            /// </summary>
            private System.Nullable<int> BaseLevelPointer;
            
            /// <summary>
            /// 对应列：EntrustUpperLimit.
            /// </summary>
            private System.Nullable<int> EntrustUpperLimitPointer;
            
            /// <summary>
            /// 对应列：RewardBoxLimit.
            /// </summary>
            private System.Nullable<int> RewardBoxLimitPointer;
            
            /// <summary>
            /// 指向C++表格行数据指针.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            /// <summary>
            /// 表格行数据构造函数
            /// </summary>
            /// <param name="rowNum">行号.</param>
            /// <param name="tableDataPtr">表头的TableData指针.</param>
            public RowData (uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Fetches the native row handle once. The getters below read columns 0, 1 and 2
                // through it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 列getter：BaseLevel.
            /// </summary>
            public int BaseLevel
            {
                get
                {
                    // The first read stores column 0 in the Nullable field. Later reads, including
                    // a stored 0, skip the native call.
                    if (!BaseLevelPointer.HasValue)
                    {
                        BaseLevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return BaseLevelPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：EntrustUpperLimit.
            /// </summary>
            public int EntrustUpperLimit
            {
                get
                {
                    if (!EntrustUpperLimitPointer.HasValue)
                    {
                        // Column 1, read and cached the same way.
                        EntrustUpperLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return EntrustUpperLimitPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：RewardBoxLimit.
            /// </summary>
            public int RewardBoxLimit
            {
                get
                {
                    if (!RewardBoxLimitPointer.HasValue)
                    {
                        // Column 2, read and cached the same way.
                        RewardBoxLimitPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return RewardBoxLimitPointer.Value;
                }
            }
        }
    }
}
